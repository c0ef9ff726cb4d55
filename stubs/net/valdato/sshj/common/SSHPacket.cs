// Stand-in for sshj's SSHPacket: a buffer holding one SSH message, starting with its message number.
namespace net.valdato.sshj.common
{
	public class SSHPacket : Buffer
	{
		public SSHPacket(Message msg)
		{
			putByte(msg.toByte());
		}
	}
}
