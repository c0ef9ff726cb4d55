// Stand-in for com.branemex.smbj.share.DiskEntry: an open file or directory handle on a disk share.
namespace com.branemex.smbj.share
{
	public class DiskEntry : global::java.lang.Object, global::java.io.Closeable, global::java.lang.AutoCloseable
	{
		protected internal readonly DiskShare share;

		internal readonly object handle;

		private readonly string fileName;

		private int closed;

		internal DiskEntry(DiskShare share, object handle, string fileName)
		{
			this.share = share;
			this.handle = handle;
			this.fileName = fileName;
		}

		public virtual string getFileName() => fileName;

		internal global::SMBLibrary.FileInformation query(global::SMBLibrary.FileInformationClass informationClass)
		{
			global::SMBLibrary.NTStatus status;
			global::SMBLibrary.FileInformation info;
			lock (share.getLock())
			{
				status = share.getStore().GetFileInformation(out info, handle, informationClass);
			}
			DiskShare.check(status, "Query " + informationClass + " failed for " + fileName);
			return info;
		}

		internal void set(global::SMBLibrary.FileInformation information)
		{
			global::SMBLibrary.NTStatus status;
			lock (share.getLock())
			{
				status = share.getStore().SetFileInformation(handle, information);
			}
			DiskShare.check(status, "Set " + information.FileInformationClass + " failed for " + fileName);
		}

		// The entry goes when its last handle closes.
		public virtual void deleteOnClose()
		{
			set(new global::SMBLibrary.FileDispositionInformation { DeletePending = true });
		}

		// newPath is share-relative; an existing entry there is not replaced.
		public virtual void rename(string newPath)
		{
			set(new global::SMBLibrary.FileRenameInformationType2 { FileName = DiskShare.relative(newPath), ReplaceIfExists = false });
		}

		// Closes once; later calls do nothing.
		public virtual void close()
		{
			if (global::System.Threading.Interlocked.Exchange(ref closed, 1) != 0)
			{
				return;
			}
			global::SMBLibrary.NTStatus status;
			lock (share.getLock())
			{
				status = share.getStore().CloseFile(handle);
			}
			DiskShare.check(status, "Close failed for " + fileName);
		}

		// Closes and drops any failure.
		public virtual void closeSilently()
		{
			try
			{
				close();
			}
			catch (global::System.Exception)
			{
			}
		}
	}
}
