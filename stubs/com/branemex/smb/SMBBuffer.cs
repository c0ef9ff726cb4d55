// Stand-in for com.branemex.smb.SMBBuffer: the SMB wire buffer (all fields little-endian).
namespace com.branemex.smb
{
	public class SMBBuffer : global::com.branemex.protocol.commons.buffer.Buffer
	{
		public SMBBuffer()
		{
		}

		public SMBBuffer(byte[] data)
			: base(data)
		{
		}
	}
}
