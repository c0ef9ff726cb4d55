// Stand-in for com.branemex.msfscc.fileinformation.FileStandardInformation: a file's sizes and directory flag (MS-FSCC 2.4.41).
namespace com.branemex.msfscc.fileinformation
{
	public class FileStandardInformation : global::java.lang.Object
	{
		private readonly global::SMBLibrary.FileStandardInformation info;

		internal FileStandardInformation(global::SMBLibrary.FileStandardInformation info)
		{
			this.info = info;
		}

		public virtual long getEndOfFile() => info.EndOfFile;

		public virtual bool isDirectory() => info.Directory;
	}
}
