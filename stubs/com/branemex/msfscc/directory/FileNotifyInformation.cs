// Stand-in for com.branemex.msfscc.directory.FileNotifyInformation: one change record of a directory watch (MS-FSCC 2.7.1).
namespace com.branemex.msfscc.directory
{
	public class FileNotifyInformation : global::java.lang.Object
	{
		private readonly global::com.branemex.msfscc.FileNotifyAction action;

		private readonly string fileName;

		public FileNotifyInformation(global::com.branemex.msfscc.FileNotifyAction action, string fileName)
		{
			this.action = action;
			this.fileName = fileName;
		}

		public virtual global::com.branemex.msfscc.FileNotifyAction getAction() => action;

		public virtual string getFileName() => fileName;
	}
}
