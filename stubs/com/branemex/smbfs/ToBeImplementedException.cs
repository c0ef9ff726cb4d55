// Stand-in for com.branemex.smbfs.ToBeImplementedException: an option or mode the SMB file system does not support yet.
namespace com.branemex.smbfs
{
	public class ToBeImplementedException : global::java.lang.UnsupportedOperationException
	{
		private ToBeImplementedException()
			: base("To be implemented")
		{
		}

		internal static ToBeImplementedException toBeImplemented() => new ToBeImplementedException();
	}
}
