// Stand-in for com.branemex.mssmb2.SMBApiException: a request the SMB server answered with a failure status.
namespace com.branemex.mssmb2
{
	public class SMBApiException : global::com.branemex.smbj.common.SMBRuntimeException
	{
		private readonly long statusCode;

		public SMBApiException(long statusCode, string message)
			: base(global::com.branemex.mserref.NtStatus.valueOf(statusCode).name() + " (0x" + statusCode.ToString("x8") + "): " + message)
		{
			this.statusCode = statusCode;
		}

		public global::com.branemex.mserref.NtStatus getStatus() => global::com.branemex.mserref.NtStatus.valueOf(statusCode);
	}
}
