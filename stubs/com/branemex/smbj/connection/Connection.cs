// Stand-in for com.branemex.smbj.connection.Connection: one SMB2 connection, over SMBLibrary's SMB2Client or over a raw message stream.
namespace com.branemex.smbj.connection
{
	public class Connection : global::java.lang.Object, global::java.io.Closeable
	{
		private readonly global::SMBLibrary.Client.SMB2Client client;

		private readonly global::java.io.OutputStream transport;

		private long nextMessageId;

		internal Connection(global::SMBLibrary.Client.SMB2Client client)
		{
			this.client = client;
		}

		// A connection whose messages are written, in Direct TCP framing (MS-SMB2 2.1), to transport.
		public Connection(global::java.io.OutputStream transport)
		{
			this.transport = transport;
		}

		internal global::SMBLibrary.Client.SMB2Client getClient() => client;

		// Logs on with NTLM; a refused logon raises the server's status.
		public virtual session.Session authenticate(global::com.branemex.smbj.auth.AuthenticationContext context)
		{
			global::SMBLibrary.NTStatus status;
			lock (this)
			{
				status = client.Login(context.getDomain() ?? "", context.getUsername() ?? "", new string(context.getPassword() ?? new char[0]));
			}
			if (status != global::SMBLibrary.NTStatus.STATUS_SUCCESS)
			{
				throw new global::com.branemex.mssmb2.SMBApiException((long)status, "Authentication failed for " + context.getUsername());
			}
			return new session.Session(this, 0L);
		}

		// SMBLibrary's client sends only the requests it builds itself, so raw messages need a stream transport.
		public virtual void send(global::com.branemex.mssmb2.SMB2Packet packet)
		{
			if (transport == null)
			{
				throw new global::java.lang.UnsupportedOperationException("This connection sends no raw SMB2 messages");
			}
			global::com.branemex.smb.SMBBuffer buffer = new global::com.branemex.smb.SMBBuffer();
			lock (this)
			{
				packet.write(buffer, nextMessageId++);
				byte[] message = buffer.getCompactData();
				transport.write(new byte[] { 0, (byte)(message.Length >> 16), (byte)(message.Length >> 8), (byte)message.Length });
				transport.write(message);
				transport.flush();
			}
		}

		public virtual void close()
		{
			if (client != null)
			{
				lock (this)
				{
					client.Logoff();
					client.Disconnect();
				}
			}
		}
	}
}
