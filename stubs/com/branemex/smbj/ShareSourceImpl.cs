// Stand-in for com.branemex.smbj.ShareSourceImpl: the shares of one server and user, over one lazily opened, logged-on connection.
namespace com.branemex.smbj
{
	public class ShareSourceImpl : global::java.lang.Object, share.ShareSource
	{
		private readonly SMBClient client;

		private readonly string host;

		private readonly int port;

		private readonly auth.AuthenticationContext context;

		private readonly global::System.Collections.Generic.Dictionary<string, share.DiskShare> shares = new global::System.Collections.Generic.Dictionary<string, share.DiskShare>(global::System.StringComparer.OrdinalIgnoreCase);

		private connection.Connection connection;

		private session.Session session;

		public ShareSourceImpl(SMBClient client, string host, int port, auth.AuthenticationContext context)
		{
			this.client = client;
			this.host = host;
			this.port = port;
			this.context = context;
		}

		// Connects and logs on at the first call; a failed logon leaves nothing open, so a later call tries again.
		public virtual share.DiskShare getShare(string shareName)
		{
			lock (shares)
			{
				if (shares.TryGetValue(shareName, out share.DiskShare share))
				{
					return share;
				}
				if (session == null)
				{
					connection.Connection c = client.connect(host, port);
					try
					{
						session = c.authenticate(context);
					}
					catch (global::System.Exception)
					{
						c.getClient().Disconnect();
						throw;
					}
					connection = c;
				}
				share = session.connectShare(shareName);
				shares[shareName] = share;
				return share;
			}
		}

		public virtual global::java.net.URI toUri(string path)
		{
			string user = string.IsNullOrEmpty(context.getUsername()) ? null : context.getDomain() == null ? context.getUsername() : context.getDomain() + ";" + context.getUsername();
			return new global::java.net.URI("smb", user, host, port, path, null, null);
		}

		public virtual void close()
		{
			lock (shares)
			{
				foreach (share.DiskShare share in shares.Values)
				{
					share.close();
				}
				shares.Clear();
				connection?.close();
				connection = null;
				session = null;
			}
		}
	}
}
