// Stand-in for sshj's UserAuthException: a failure of SSH user authentication.
namespace net.valdato.sshj.userauth
{
	public class UserAuthException : global::net.valdato.sshj.common.SSHException
	{
		public UserAuthException(string message)
			: base(message)
		{
		}

		public UserAuthException(string message, global::System.Exception cause)
			: base(message, cause)
		{
		}
	}
}
