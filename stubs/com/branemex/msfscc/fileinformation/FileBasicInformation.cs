// Stand-in for com.branemex.msfscc.fileinformation.FileBasicInformation: a file's times and attributes (MS-FSCC 2.4.7).
namespace com.branemex.msfscc.fileinformation
{
	/// <summary>
	/// Lacks getChangeTime and getFileAttributes, which the library class provides.
	/// </summary>
	public class FileBasicInformation : global::java.lang.Object
	{
		private readonly global::SMBLibrary.FileBasicInformation info;

		internal FileBasicInformation(global::SMBLibrary.FileBasicInformation info)
		{
			this.info = info;
		}

		private static global::com.branemex.msdtyp.FileTime time(global::SMBLibrary.SetFileTime t) => new global::com.branemex.msdtyp.FileTime(t.ToFileTimeUtc());

		public virtual global::com.branemex.msdtyp.FileTime getCreationTime() => time(info.CreationTime);

		public virtual global::com.branemex.msdtyp.FileTime getLastAccessTime() => time(info.LastAccessTime);

		public virtual global::com.branemex.msdtyp.FileTime getLastWriteTime() => time(info.LastWriteTime);
	}
}
