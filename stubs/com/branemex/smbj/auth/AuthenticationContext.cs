// Stand-in for com.branemex.smbj.auth.AuthenticationContext: the user, password and domain an SMB session logs on with.
namespace com.branemex.smbj.auth
{
	public class AuthenticationContext : global::java.lang.Object
	{
		private readonly string username;

		private readonly char[] password;

		private readonly string domain;

		public AuthenticationContext(string username, char[] password, string domain)
		{
			this.username = username;
			this.password = password;
			this.domain = domain;
		}

		public virtual string getUsername() => username;

		public virtual char[] getPassword() => password;

		public virtual string getDomain() => domain;
	}
}
