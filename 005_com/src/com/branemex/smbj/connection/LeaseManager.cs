using System;
using System.Threading;
using com.branemex.mssmb2;
using com.branemex.mssmb2.messages;
using com.branemex.smbj.session;
using com.branemex.smbj.share;
using java.io;
using java.util;
using java.util.concurrent;
using java.util.concurrent.atomic;
using org.slf4j;
using Exception = System.Exception;
using Runnable = java.lang.Runnable;
using String = System.String;
using Thread = java.lang.Thread;
using ThreadFactory = java.util.concurrent.ThreadFactory;

namespace com.branemex.smbj.connection
{
	/// <summary>
	/// Keeps two maps: path to lease key and lease key to entry. A path can have a key without a
	/// registered entry.
	/// </summary>
	public class LeaseManager : global::java.lang.Object, global::java.io.Closeable, global::java.lang.AutoCloseable
	{
		private readonly ConcurrentMap byKey;
		
		private readonly ConcurrentMap byPath;
		
		private readonly ExecutorService breakExecutor;
		
		private readonly AtomicInteger breaksHandled;
		
		private static readonly Logger logger = LoggerFactory.getLogger((global::java.lang.Class) global::IKVM.Runtime.ClassLiteral<com.branemex.smbj.connection.LeaseManager>.Value);
		
		public virtual LeaseKey leaseKeyForPath(string path)
		{
			// The same normalized path always yields the same key until close; a new random key is
			// created only on first use.
			return (LeaseKey) byPath.computeIfAbsent((object) normalize(path), LeaseManager.NewLeaseKeyFunction.getInstance());
		}
		
		public virtual LeaseKey leaseKeyForExistingPath(string path)
		{
			return (LeaseKey) ((Map) byPath).get((object) normalize(path));
		}
		
		private static LeaseKey newLeaseKey(string path)
		{
			return LeaseKey.random();
		}
		
		public virtual LeaseEntry getByPath(string path)
		{
			LeaseKey key = (LeaseKey) ((Map) byPath).get((object) normalize(path));
			return (object) key != null ? (LeaseEntry) ((Map) byKey).get((object) key) : (LeaseEntry) null;
		}
		
		public virtual LeaseEntry lookup(LeaseKey key)
		{
			return (LeaseEntry) ((Map) byKey).get((object) key);
		}
		
		public virtual void  register(LeaseEntry entry)
		{
			((Map) byKey).put((object) entry.getLeaseKey(), (object) entry);
			// putIfAbsent keeps the first key mapped to a path, so registering a second entry for
			// the same path leaves byPath pointing at the earlier key while byKey holds both.
			byPath.putIfAbsent((object) normalize(entry.getPath()), (object) entry.getLeaseKey());
		}
		
		/// <summary>
		/// Only byKey is cleared, so leaseKeyForPath keeps returning the same key for the path
		/// after its entry is dropped.
		/// </summary>
		public virtual void  unregister(LeaseKey key)
		{
			((Map) byKey).remove((object) key);
		}
		
		public virtual int getBreaksHandled()
		{
			return breaksHandled.get();
		}
		
		/// <summary>
		/// Breaks run one at a time on a single worker thread, in arrival order, so onBreak never
		/// runs concurrently with itself.
		/// </summary>
		public virtual void  dispatchBreak(SMB2LeaseBreakNotification notification)
		{
			((Executor) breakExecutor).execute((Runnable) new LeaseManager.LeaseBreakTask(this, notification));
		}
		
		internal virtual void  onBreak(SMB2LeaseBreakNotification notification)
		{
			LeaseEntry entry = (LeaseEntry) ((Map) byKey).get((object) notification.getLeaseKey());
			if ((object) entry == null)
			{
				// break for a lease we no longer hold (race, or a parent lease the consumer drops); nothing local to invalidate
				logger.debug("Lease break for unknown key {}, ignoring", (object) notification.getLeaseKey());
				return;
			}
			int delta = epochDelta(notification.getNewEpoch(), entry.getEpoch());
			// A zero new epoch skips the staleness test entirely, so such a break is always
			// applied and the stored epoch is left unchanged below.
			if (notification.getNewEpoch() != 0 && delta <= 0)
			{
				// MS-SMB2 3.3.5.22.2: if the break's epoch is not strictly newer than the one we stored it is a replayed or out-of-order notification (the stored state is already ahead), so ignore it.
				// Epoch 0 just means "not advertised"; accept the break normally in that case.
				logger.debug("Stale lease break (newEpoch {} <= stored {}), ignoring", (object) global::java.lang.Integer.valueOf(notification.getNewEpoch()), (object) global::java.lang.Integer.valueOf(entry.getEpoch()));
				return;
			}
			// The server has revoked the grant (to its new state); the cached directory run is no longer trusted. Bump the generation FIRST so any listing that was mid-flight when the break arrives sees a changed generation and re-queries instead of committing stale entries.
			entry.invalidateCache();
			entry.setGrantedState(notification.getNewLeaseState());
			if (notification.getNewEpoch() != 0)
			{
				entry.setEpoch(notification.getNewEpoch());
			}
			entry.setBroken(true);
			// MS-SMB2 3.3.5.22.2: MUST acknowledge only if AckRequired is set. The server holds the remaining oplock/lease until we acknowledge it.
			if (notification.isAckRequired() && (object) entry.getSession() != null)
			{
				SMB2LeaseBreakAcknowledgment ack = new SMB2LeaseBreakAcknowledgment(entry.getDialect(), entry.getSession().getSessionId(), entry.getTreeId(), notification.getLeaseKey(), notification.getNewLeaseState());
				entry.getSession().send(ack);
				logger.debug("Acknowledged lease break for {} -> state {}", (object) notification.getLeaseKey(), (object) global::java.lang.Long.valueOf(notification.getNewLeaseState()));
			}
			// Counted only when a break was applied, not when it was ignored as unknown or stale.
			breaksHandled.incrementAndGet();
		}
		
		public virtual void  close()
		{
			// Stopping the worker first means no queued break can touch entries while they are
			// being closed and cleared; pending notifications are discarded.
			breakExecutor.shutdownNow();
			global::java.util.Iterator it = ((Map) byKey).values().iterator();
			while (it.hasNext())
			{
				LeaseEntry entry = (LeaseEntry) it.next();
				Directory dir = entry.getCacheDirectory();
				if ((object) dir != null)
				{
					dir.closeSilently();
				}
			}
			((Map) byKey).clear();
			((Map) byPath).clear();
		}
		
		/// <summary>
		/// Separators and case are folded so "Dir/A" and "dir\a" share one key; a null path maps to
		/// the same key as an empty one.
		/// </summary>
		private static string normalize(string path)
		{
			return path == null ? "" : global::java.lang.String.instancehelper_toLowerCase(global::java.lang.String.instancehelper_replace(path, '/', '\\'), global::java.util.Locale.ROOT);
		}
		
		/// <summary>
		/// Signed distance from the stored epoch to a 16-bit epoch, allowing for wraparound. Equal
		/// gives 0; a raw drop larger than 32767 counts as a forward wrap, so stored 65530 and new
		/// 3 give 65536 - 65530 + 3 = 9, while stored 10 and new 5 give -1.
		/// </summary>
		internal static int epochDelta(int newEpoch, int storedEpoch)
		{
			if (newEpoch == storedEpoch)
			{
				return 0;
			}
			if (newEpoch > storedEpoch)
			{
				return newEpoch - storedEpoch;
			}
			// newEpoch is "behind" the stored epoch by raw value: if the gap is larger than half the 16-bit range the counter merely wrapped (forward), otherwise it is a genuinely older replayed break
			if (storedEpoch - newEpoch > 32767)
			{
				return 65536 - storedEpoch + newEpoch;
			}
			return - 1;
		}
		
		public LeaseManager()
		{
			byKey = new java.util.concurrent.ConcurrentHashMap();
			byPath = new java.util.concurrent.ConcurrentHashMap();
			breakExecutor = java.util.concurrent.Executors.newSingleThreadExecutor((ThreadFactory) new LeaseManager.LeaseBreakThreadFactory(this));
			breaksHandled = new AtomicInteger(0);
		}
		
		internal class LeaseBreakTask : global::java.lang.Object, global::java.lang.Runnable
		{
			
			internal readonly SMB2LeaseBreakNotification notification;
			
			internal readonly LeaseManager manager;
			
			internal LeaseBreakTask(LeaseManager manager, SMB2LeaseBreakNotification notification)
			{
				this.manager = manager;
				this.notification = notification;
			}
			
			/// <summary>
			/// Any failure is logged and swallowed so the single worker thread survives to handle
			/// later breaks.
			/// </summary>
			public virtual void  run()
			{
				try
				{
					this.manager.onBreak(this.notification);
				}
				catch (global::System.Exception e)
				{
					global::System.Exception error = global::IKVM.Runtime.ByteCodeHelper.MapException<global::System.Exception>(e, global::IKVM.Runtime.ByteCodeHelper.MapFlags.None);
					LeaseManager.logger.error("Lease-break handling failed for {}", (object) this.notification.getLeaseKey(), (object) error);
				}
			}
		}
		
		internal class LeaseBreakThreadFactory : global::java.lang.Object, ThreadFactory
		{
			
			internal readonly LeaseManager manager;
			
			internal LeaseBreakThreadFactory(LeaseManager manager)
			{
				this.manager = manager;
			}
			
			public virtual Thread newThread(Runnable runnable)
			{
				Thread thread = new Thread(runnable, "smbj-lease-break");
				// Daemon, so a pending break never keeps the process alive.
				thread.setDaemon(true);
				return thread;
			}
		}
		
		private sealed class NewLeaseKeyFunction : global::java.util.function.Function
		{
			
			static NewLeaseKeyFunction()
			{
				instance = new LeaseManager.NewLeaseKeyFunction();
			}
			
			internal NewLeaseKeyFunction()
			{
			}
			
			internal static global::java.util.function.Function getInstance()
			{
				return (global::java.util.function.Function) (object) com.branemex.smbj.connection.LeaseManager.NewLeaseKeyFunction.instance;
			}
			
			private static LeaseManager.NewLeaseKeyFunction instance;
			
			public object apply(object path)
			{
				return LeaseManager.newLeaseKey((string) path);
			}
		}
	}
}
