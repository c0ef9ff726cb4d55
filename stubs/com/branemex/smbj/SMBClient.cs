// Stand-in for com.branemex.smbj.SMBClient: opens SMB2 connections, handing on to SMBLibrary's SMB2Client.
namespace com.branemex.smbj
{
	public class SMBClient : global::java.lang.Object, global::java.io.Closeable
	{
		private readonly SmbConfig config;

		public SMBClient(SmbConfig config)
		{
			this.config = config;
		}

		// SMBLibrary's client reaches servers on the direct-TCP port (445) only, so any other port is refused.
		public virtual connection.Connection connect(string hostname, int port)
		{
			if (port != global::SMBLibrary.Client.SMB2Client.DirectTCPPort)
			{
				throw new global::java.io.IOException("Only port " + global::SMBLibrary.Client.SMB2Client.DirectTCPPort + " is supported, not " + port);
			}
			global::SMBLibrary.Client.SMB2Client client = new global::SMBLibrary.Client.SMB2Client(config.getTimeoutMillis(), true, config.isDfsEnabled());
			bool connected = global::System.Net.IPAddress.TryParse(hostname, out global::System.Net.IPAddress address) ? client.Connect(address, global::SMBLibrary.SMBTransportType.DirectTCPTransport) : client.Connect(hostname, global::SMBLibrary.SMBTransportType.DirectTCPTransport);
			if (!connected)
			{
				throw new global::java.io.IOException("Cannot connect to " + hostname + ":" + port);
			}
			return new connection.Connection(client);
		}

		public virtual void close()
		{
		}
	}
}
