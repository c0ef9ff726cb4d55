// Stand-in for sshj's AbstractAuthMethod: an auth method that sends its SSH_MSG_USERAUTH_REQUEST (RFC 4252 section 5) and handles the replies.
namespace net.valdato.sshj.userauth.method
{
	public abstract class AbstractAuthMethod : global::java.lang.Object
	{
		private readonly string name;

		protected AuthParams @params;

		protected AbstractAuthMethod(string name)
		{
			this.name = name;
		}

		public virtual void init(AuthParams @params)
		{
			this.@params = @params;
		}

		public virtual void request()
		{
			@params.getTransport().write(buildReq());
		}

		// byte 50, string user name, string service name, string method name.
		protected internal virtual global::net.valdato.sshj.common.SSHPacket buildReq()
		{
			return (global::net.valdato.sshj.common.SSHPacket)new global::net.valdato.sshj.common.SSHPacket(global::net.valdato.sshj.common.Message.USERAUTH_REQUEST).putString(@params.getUsername()).putString(@params.getNextServiceName()).putString(name);
		}

		public virtual void handle(global::net.valdato.sshj.common.Message cmd, global::net.valdato.sshj.common.SSHPacket buf)
		{
			throw new UserAuthException("Unknown packet received during " + name + " auth: " + cmd);
		}
	}
}
