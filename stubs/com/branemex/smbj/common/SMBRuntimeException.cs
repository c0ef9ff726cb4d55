// Stand-in for com.branemex.smbj.common.SMBRuntimeException: an unchecked failure of the SMB client.
namespace com.branemex.smbj.common
{
	public class SMBRuntimeException : global::java.lang.RuntimeException
	{
		public SMBRuntimeException(string message)
			: base(message)
		{
		}
	}
}
