using System.Threading;
using com.branemex.mssmb2;
using com.branemex.smbj.session;
using com.branemex.smbj.share;
using java.util.concurrent.atomic;
using Thread = System.Threading.Thread;

namespace com.branemex.smbj.connection
{
	public class LeaseEntry : global::java.lang.Object
	{
		// the resource key for THIS file (SHARE_RELATIVE_FILE_NAME)
		private readonly LeaseKey leaseKey;
		
		// set only for a directory-parent-derived downgrade lease; null when there is no parent lease. Informational for now - cross-lease parent invalidation is not wired in.
		private readonly LeaseKey parentLeaseKey;
		
		private readonly long requestedState;
		
		private readonly string path;
		
		/// <summary>
		/// Only accessed through Volatile.Read and Volatile.Write, since it is written by the break
		/// worker and read by other threads.
		/// </summary>
		private long grantedState;
		
		private volatile int epoch;
		
		private volatile SMB2FileId fileId;
		
		private volatile bool granted;
		
		private volatile bool broken;
		
		// plumbing needed to acknowledge a lease break: the session that issued it, the tree id, and the negotiated dialect
		private volatile Session session;
		
		/// <summary>
		/// Accessed with Volatile so that a 64-bit read cannot see a half-written value.
		/// </summary>
		private long treeId;
		
		private volatile SMB2Dialect dialect;
		
		// --- directory-cache invalidation surface ---
		private readonly AtomicInteger cacheGeneration;
		
		private readonly LeasedDirectoryCache cache;
		
		private volatile Directory cacheDirectory;
		
		/// <returns>true once the server has broken the lease away from the state we cache against. Either way the directory run we hold is to
		/// be considered stale until the lease is reacquired.</returns>
		public virtual bool isBroken()
		{
			global::System.Threading.Thread.MemoryBarrier();
			return this.broken;
		}
		
		public LeaseEntry(LeaseKey leaseKey, LeaseKey parentLeaseKey, long requestedState, string path)
		{
			this.cacheGeneration = new AtomicInteger(0);
			this.cache = new LeasedDirectoryCache();
			
			this.leaseKey = leaseKey;
			this.parentLeaseKey = parentLeaseKey;
			this.requestedState = requestedState;
			this.path = path;
		}
		
		public virtual void  setFileId(SMB2FileId fileId)
		{
			this.fileId = fileId;
			global::System.Threading.Thread.MemoryBarrier();
		}
		
		public virtual void setGrantedState(long grantedState)
		{
			Volatile.Write(ref this.grantedState, grantedState);
		}
		
		public virtual void  setEpoch(int epoch)
		{
			this.epoch = epoch;
			global::System.Threading.Thread.MemoryBarrier();
		}
		
		public virtual void  setGranted(bool granted)
		{
			int v = granted?1:0;
			this.granted = v != 0;
			global::System.Threading.Thread.MemoryBarrier();
		}
		
		/// <summary>
		/// The session is published before the tree id and dialect, so a reader that sees them may
		/// still see a newer session paired with an older tree id or dialect.
		/// </summary>
		public virtual void  setOwner(Session session, long treeId, SMB2Dialect dialect)
		{
			this.session = session;
			global::System.Threading.Thread.MemoryBarrier();
			Volatile.Write(ref this.treeId, treeId);
			this.dialect = dialect;
			global::System.Threading.Thread.MemoryBarrier();
		}
		
		public virtual bool  isGranted()
		{
			global::System.Threading.Thread.MemoryBarrier();
			return this.granted;
		}
		
		public virtual long getGrantedState()
		{
			return Volatile.Read(ref this.grantedState);
		}
		
		public virtual void  setCacheDirectory(Directory cacheDirectory)
		{
			this.cacheDirectory = cacheDirectory;
			global::System.Threading.Thread.MemoryBarrier();
		}
		
		public virtual LeasedDirectoryCache getCache()
		{
			return this.cache;
		}
		
		public virtual Directory getCacheDirectory()
		{
			global::System.Threading.Thread.MemoryBarrier();
			return this.cacheDirectory;
		}
		
		/// <summary>
		/// The parent (downgrade) lease key, or null if there is no parent lease.
		/// </summary>
		public virtual LeaseKey getParentLeaseKey()
		{
			return this.parentLeaseKey;
		}
		
		public virtual LeaseKey getLeaseKey()
		{
			return this.leaseKey;
		}
		
		public virtual long getRequestedState()
		{
			return this.requestedState;
		}
		
		public virtual string getPath()
		{
			return this.path;
		}
		
		public virtual int getEpoch()
		{
			global::System.Threading.Thread.MemoryBarrier();
			return this.epoch;
		}
		
		public virtual SMB2FileId getFileId()
		{
			global::System.Threading.Thread.MemoryBarrier();
			return this.fileId;
		}
		
		/// <summary>
		/// Clears the cached listing, detaches and closes the held directory handle, then advances
		/// the generation. Listings that captured the old generation can detect the change and must
		/// not commit their results.
		/// </summary>
		public virtual int invalidateCache()
		{
			this.cache.invalidateAll();
			global::System.Threading.Thread.MemoryBarrier();
			Directory dir = this.cacheDirectory;
			// Cleared before closing so no other reader picks up a handle that is about to close.
			this.cacheDirectory = null;
			global::System.Threading.Thread.MemoryBarrier();
			// return any server-retained handle on the cached directory rather than leaking it for the client's lifetime. Best-effort.
			if ((object) dir != null)
			{
				dir.closeSilently();
			}
			// The returned value is the new generation, which is always greater than any
			// generation a listing captured before this call.
			return this.cacheGeneration.incrementAndGet();
		}

		public virtual int getCacheGeneration()
		{
			return this.cacheGeneration.get();
		}
		
		/// <summary>
		/// Nothing in this class resets the flag; once set it stays true until some caller passes
		/// false.
		/// </summary>
		public virtual void  setBroken(bool broken)
		{
			int v = broken?1:0;
			this.broken = v != 0;
			global::System.Threading.Thread.MemoryBarrier();
		}
		
		public virtual Session getSession()
		{
			global::System.Threading.Thread.MemoryBarrier();
			return this.session;
		}
		
		public virtual long getTreeId()
		{
			return Volatile.Read(ref this.treeId);
		}
		
		public virtual SMB2Dialect getDialect()
		{
			global::System.Threading.Thread.MemoryBarrier();
			return this.dialect;
		}
	}
}
