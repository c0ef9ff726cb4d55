// Stand-in for sshj's Message: SSH message numbers (RFC 4252 section 6, RFC 4252 section 7 for 60, SSH_MSG_USERAUTH_PK_OK).
namespace net.valdato.sshj.common
{
	public sealed class Message : global::java.lang.Enum
	{
		public static readonly Message USERAUTH_REQUEST = new Message("USERAUTH_REQUEST", 0, 50);

		public static readonly Message USERAUTH_60 = new Message("USERAUTH_60", 1, 60);

		private readonly byte b;

		private Message(string name, int ordinal, byte b)
			: base(name, ordinal)
		{
			this.b = b;
		}

		public byte toByte()
		{
			return b;
		}
	}
}
