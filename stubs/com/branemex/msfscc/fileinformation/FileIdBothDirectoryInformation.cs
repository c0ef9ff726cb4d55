// Stand-in for com.branemex.msfscc.fileinformation.FileIdBothDirectoryInformation: one directory entry of a listing (MS-FSCC 2.4.17).
namespace com.branemex.msfscc.fileinformation
{
	public class FileIdBothDirectoryInformation : global::java.lang.Object
	{
		private readonly global::SMBLibrary.FileIdBothDirectoryInformation info;

		internal FileIdBothDirectoryInformation(global::SMBLibrary.FileIdBothDirectoryInformation info)
		{
			this.info = info;
		}

		public virtual string getFileName() => info.FileName;
	}
}
