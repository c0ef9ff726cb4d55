// Stand-in for sshj's SSHException: an SSH protocol or format failure.
namespace net.schmizz.sshj.common
{
	public class SSHException : global::java.io.IOException
	{
		public SSHException(string message)
			: base(message)
		{
		}
	}
}
