// Stand-in for sshj's AuthParams: what an auth method is given, the user, the service asked for and the transport.
namespace net.valdato.sshj.userauth.method
{
	public class AuthParams : global::java.lang.Object
	{
		private readonly string username;

		private readonly string nextServiceName;

		private readonly global::net.valdato.sshj.transport.Transport transport;

		public AuthParams(string username, string nextServiceName, global::net.valdato.sshj.transport.Transport transport)
		{
			this.username = username;
			this.nextServiceName = nextServiceName;
			this.transport = transport;
		}

		public virtual string getUsername()
		{
			return username;
		}

		public virtual string getNextServiceName()
		{
			return nextServiceName;
		}

		public virtual global::net.valdato.sshj.transport.Transport getTransport()
		{
			return transport;
		}
	}
}
