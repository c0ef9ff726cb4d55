// Stand-in for com.branemex.smbj.share.DiskShare: a connected disk share (tree), handing on to SMBLibrary's ISMBFileStore.
namespace com.branemex.smbj.share
{
	public class DiskShare : global::java.lang.Object, global::java.io.Closeable
	{
		private readonly global::com.branemex.smbj.connection.Connection connection;

		private readonly global::SMBLibrary.Client.ISMBFileStore store;

		private readonly string shareName;

		internal DiskShare(global::com.branemex.smbj.connection.Connection connection, global::SMBLibrary.Client.ISMBFileStore store, string shareName)
		{
			this.connection = connection;
			this.store = store;
			this.shareName = shareName;
		}

		internal global::SMBLibrary.Client.ISMBFileStore getStore() => store;

		// Requests on one connection are sent one at a time.
		internal object getLock() => connection;

		// A status other than success raises SMBApiException with the server's status.
		internal static void check(global::SMBLibrary.NTStatus status, string what)
		{
			if (status != global::SMBLibrary.NTStatus.STATUS_SUCCESS)
			{
				throw new global::com.branemex.mssmb2.SMBApiException((long)(uint)status, what);
			}
		}

		// Share-relative names carry no leading separator: "\a\b" and "a/b" both name "a\b".
		internal static string relative(string path) => (path ?? "").Replace('/', '\\').TrimStart('\\');

		private static long bits(global::java.util.Set set)
		{
			long v = 0;
			if (set != null)
			{
				foreach (object o in set.toArray())
				{
					v |= o is global::com.branemex.msdtyp.AccessMask m ? m.getValue() : ((global::com.branemex.mssmb2.SMB2CreateOptions)o).getValue();
				}
			}
			return v;
		}

		// Nulls take the defaults: all access granted to the caller's rights, normal attributes, shared for read,
		// write and delete, and FILE_OPEN, so a missing entry is never created unasked.
		private object open(string path, global::java.util.Set accessMask, global::SMBLibrary.CreateDisposition? disposition, global::java.util.Set createOptions, global::SMBLibrary.CreateOptions kind)
		{
			global::SMBLibrary.AccessMask access = accessMask == null || accessMask.isEmpty() ? global::SMBLibrary.AccessMask.MAXIMUM_ALLOWED : (global::SMBLibrary.AccessMask)(uint)bits(accessMask);
			global::SMBLibrary.CreateOptions options = (global::SMBLibrary.CreateOptions)(uint)bits(createOptions) | kind;
			global::SMBLibrary.NTStatus status;
			object handle;
			lock (getLock())
			{
				status = store.CreateFile(out handle, out global::SMBLibrary.FileStatus fileStatus, relative(path), access | global::SMBLibrary.AccessMask.SYNCHRONIZE, global::SMBLibrary.FileAttributes.Normal, global::SMBLibrary.ShareAccess.Read | global::SMBLibrary.ShareAccess.Write | global::SMBLibrary.ShareAccess.Delete, disposition ?? global::SMBLibrary.CreateDisposition.FILE_OPEN, options, null);
			}
			check(status, "Create failed for \\\\" + shareName + "\\" + relative(path));
			return handle;
		}

		private static global::SMBLibrary.CreateDisposition? disposition(global::com.branemex.mssmb2.SMB2CreateDisposition d) => d == null ? null : (global::SMBLibrary.CreateDisposition)(uint)d.getValue();

		public virtual File openFile(string path, global::java.util.Set accessMask, global::java.util.Set attributes, global::java.util.Set shareAccesses, global::com.branemex.mssmb2.SMB2CreateDisposition createDisposition, global::java.util.Set createOptions)
		{
			return new File(this, open(path, accessMask, disposition(createDisposition), createOptions, global::SMBLibrary.CreateOptions.FILE_NON_DIRECTORY_FILE), relative(path));
		}

		public virtual Directory openDirectory(string path, global::java.util.Set accessMask, global::java.util.Set attributes, global::java.util.Set shareAccesses, global::com.branemex.mssmb2.SMB2CreateDisposition createDisposition, global::java.util.Set createOptions)
		{
			return new Directory(this, open(path, accessMask, disposition(createDisposition), createOptions, global::SMBLibrary.CreateOptions.FILE_DIRECTORY_FILE), relative(path));
		}

		// The entries of a directory, "." and ".." included, as the server lists them.
		public virtual global::java.util.List list(string path)
		{
			Directory directory = openDirectory(path, global::java.util.EnumSet.of(global::com.branemex.msdtyp.AccessMask.FILE_LIST_DIRECTORY), null, null, null, null);
			try
			{
				global::SMBLibrary.NTStatus status;
				global::System.Collections.Generic.List<global::SMBLibrary.QueryDirectoryFileInformation> entries;
				lock (getLock())
				{
					status = store.QueryDirectory(out entries, directory.handle, "*", global::SMBLibrary.FileInformationClass.FileIdBothDirectoryInformation);
				}
				if (status != global::SMBLibrary.NTStatus.STATUS_NO_MORE_FILES)
				{
					check(status, "Listing failed for \\\\" + shareName + "\\" + relative(path));
				}
				global::java.util.ArrayList list = new global::java.util.ArrayList();
				foreach (global::SMBLibrary.QueryDirectoryFileInformation e in entries ?? new global::System.Collections.Generic.List<global::SMBLibrary.QueryDirectoryFileInformation>())
				{
					list.add(new global::com.branemex.msfscc.fileinformation.FileIdBothDirectoryInformation((global::SMBLibrary.FileIdBothDirectoryInformation)e));
				}
				return list;
			}
			finally
			{
				directory.close();
			}
		}

		// Opens the entry, file or directory, for its attributes and queries FileAllInformation.
		public virtual global::com.branemex.msfscc.fileinformation.FileAllInformation getFileInformation(string path)
		{
			DiskEntry entry = new DiskEntry(this, open(path, global::java.util.EnumSet.of(global::com.branemex.msdtyp.AccessMask.FILE_READ_ATTRIBUTES), null, null, 0), relative(path));
			try
			{
				return new global::com.branemex.msfscc.fileinformation.FileAllInformation((global::SMBLibrary.FileAllInformation)entry.query(global::SMBLibrary.FileInformationClass.FileAllInformation));
			}
			finally
			{
				entry.close();
			}
		}

		public virtual void close()
		{
			lock (getLock())
			{
				store.Disconnect();
			}
		}
	}
}
