// Stand-in for sshj's MAC: a keyed message authentication code.
namespace net.schmizz.sshj.transport.mac
{
	public interface MAC
	{
		void init(byte[] key);

		byte[] doFinal(byte[] input);
	}
}
