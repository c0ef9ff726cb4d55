// Stand-in for com.branemex.msfscc.fileinformation.FileAllInformation: the FileAllInformation answer of a query (MS-FSCC 2.4.2).
namespace com.branemex.msfscc.fileinformation
{
	/// <summary>
	/// Holds only the basic and standard parts, unlike the library class.
	/// </summary>
	public class FileAllInformation : global::java.lang.Object
	{
		private readonly FileBasicInformation basicInformation;

		private readonly FileStandardInformation standardInformation;

		internal FileAllInformation(global::SMBLibrary.FileAllInformation info)
		{
			basicInformation = new FileBasicInformation(info.BasicInformation);
			standardInformation = new FileStandardInformation(info.StandardInformation);
		}

		public virtual FileBasicInformation getBasicInformation() => basicInformation;

		public virtual FileStandardInformation getStandardInformation() => standardInformation;
	}
}
