// Stand-in for sshj's TransportException: a failure of the SSH transport layer.
namespace net.valdato.sshj.transport
{
	public class TransportException : global::net.valdato.sshj.common.SSHException
	{
		public TransportException(string message)
			: base(message)
		{
		}
	}
}
