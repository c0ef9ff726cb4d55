/*
 * Implements a Java WatchService over an SMB file system by keeping the registered keys and
 * scanning them. register appends a key for a path and unregister removes one. poll, timed poll
 * and take return the first key, in registration order, whose isReady is true; there is no event
 * queue, so the timed poll and take rescan every 10 ms. close flips an atomic flag once and
 * cancels all keys, after which poll, register and take's wait throw ClosedWatchServiceException.
 * The share and file system are held for callers of getShare and getFileSystem.
 */
using System;
using IKVM.Attributes;
using global::com.branemex.smbj.share;

namespace com.branemex.smbfs
{
	[global::IKVM.Attributes.Implements(new string[] { "java.nio.file.WatchService" })]
	internal class SmbWatchService : java.lang.Object, java.nio.file.WatchService, java.io.Closeable, java.lang.AutoCloseable
	{
		private readonly DiskShare share;

		private readonly SmbFileSystem fileSystem;

		// A copy-on-write list lets the scans iterate a snapshot without failing when register or
		// unregister run at the same time.
		[Signature("Ljava/util/List<Lcom/branemex/smbfs/SmbWatchKey;>;")]
		private readonly java.util.List watchKeys;

		private readonly java.util.concurrent.atomic.AtomicBoolean closed;

		[global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			159, 132, 162, 233, 61, 108, 173, 104,
			104
		})]
		internal SmbWatchService(DiskShare share, SmbFileSystem fileSystem)
		{
			watchKeys = new java.util.concurrent.CopyOnWriteArrayList();
			closed = new java.util.concurrent.atomic.AtomicBoolean(false);
			this.share = share;
			this.fileSystem = fileSystem;
		}

		[global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			159, 130, 130, 115, 162, 127, 5, 103,
			198
		})]
		[global::IKVM.Attributes.Throws(new string[] { "java.io.IOException" })]
		public virtual void close()
		{
			// compareAndSet lets only the first close cancel keys; later or concurrent calls
			// return at once.
			if (!closed.compareAndSet(false, true))
			{
				return;
			}
			java.util.Iterator iterator = watchKeys.iterator();
			while (iterator.hasNext())
			{
				SmbWatchKey watchKey = (SmbWatchKey)iterator.next();
				watchKey.cancel();
			}
		}

		[global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			159, 126, 66, 135, 127, 5, 108, 131,
			134
		})]
		public virtual java.nio.file.WatchKey poll()
		{
			// A ready key is returned without being removed from the list, so a later poll can
			// return the same key again while it still reports ready.
			requireOpen();
			java.util.Iterator iterator = watchKeys.iterator();
			while (iterator.hasNext())
			{
				SmbWatchKey watchKey = (SmbWatchKey)iterator.next();
				if (watchKey.isReady())
				{
					return watchKey;
				}
			}
			return null;
		}

		[LineNumberTable(new byte[]
		{
			159, 123, 98, 135, 143, 127, 5, 108,
			131, 134, 110, 156
		})]
		[global::IKVM.Attributes.Throws(new string[] { "java.lang.InterruptedException" })]
		public virtual java.nio.file.WatchKey poll(long timeout, java.util.concurrent.TimeUnit unit)
		{
			requireOpen();
			// For example, a timeout of 1 SECONDS sets a deadline 1000 ms ahead, giving about 100
			// scans at 10 ms. The do-while scans at least once even for a zero timeout, and close
			// ends the wait early with null.
			long deadline = java.lang.System.currentTimeMillis() + unit.toMillis(timeout);
			do
			{
				java.util.Iterator iterator = watchKeys.iterator();
				while (iterator.hasNext())
				{
					SmbWatchKey watchKey = (SmbWatchKey)iterator.next();
					if (watchKey.isReady())
					{
						return watchKey;
					}
				}
				java.util.concurrent.TimeUnit.MILLISECONDS.sleep(10L);
			}
			while (java.lang.System.currentTimeMillis() < deadline && !closed.get());
			return null;
		}

		[LineNumberTable(new byte[]
		{
			159, 119, 162, 167, 127, 5, 108, 131,
			134, 113, 172
		})]
		[global::IKVM.Attributes.Throws(new string[] { "java.lang.InterruptedException" })]
		public virtual java.nio.file.WatchKey take()
		{
			requireOpen();
			while (true)
			{
				java.util.Iterator iterator = watchKeys.iterator();
				while (iterator.hasNext())
				{
					SmbWatchKey watchKey = (SmbWatchKey)iterator.next();
					if (watchKey.isReady())
					{
						return watchKey;
					}
				}
				// The closed check comes after the scan, so a ready key is still returned after
				// close. With nothing ready, a closed service throws instead of waiting forever.
				if (closed.get())
				{
					throw new java.nio.file.ClosedWatchServiceException();
				}
				java.util.concurrent.TimeUnit.MILLISECONDS.sleep(10L);
			}
		}

		[LineNumberTable(new byte[]
		{
			159, 112, 98, 112
		})]
		internal virtual void unregister(SmbWatchKey watchKey)
		{
			watchKeys.remove(watchKey);
		}

		[global::IKVM.Attributes.LineNumberTable(131)]
		internal virtual DiskShare getShare()
		{
			return share;
		}

		[global::IKVM.Attributes.LineNumberTable(135)]
		internal virtual SmbFileSystem getFileSystem()
		{
			return fileSystem;
		}

		[LineNumberTable(new byte[]
		{
			159, 114, 98, 135, 105, 110
		})]
		internal virtual java.nio.file.WatchKey register(SmbPath path)
		{
			// The flag is checked before adding, and the new key joins the end of the scan order.
			requireOpen();
			SmbWatchKey watchKey = new SmbWatchKey(path, this);
			watchKeys.add(watchKey);
			return watchKey;
		}

		[LineNumberTable(new byte[]
		{
			159, 111, 98, 113, 140
		})]
		private void requireOpen()
		{
			if (closed.get())
			{
				throw new java.nio.file.ClosedWatchServiceException();
			}
		}
	}
}
