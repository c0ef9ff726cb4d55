// Stand-in for com.branemex.smbj.session.Session: a logged-on SMB2 session; connects shares and sends messages.
namespace com.branemex.smbj.session
{
	public class Session : global::java.lang.Object, global::java.io.Closeable
	{
		private readonly global::com.branemex.smbj.connection.Connection connection;

		private readonly long sessionId;

		public Session(global::com.branemex.smbj.connection.Connection connection, long sessionId)
		{
			this.connection = connection;
			this.sessionId = sessionId;
		}

		public virtual long getSessionId() => sessionId;

		// A share name unknown to the server raises its status (STATUS_BAD_NETWORK_NAME).
		public virtual global::com.branemex.smbj.share.DiskShare connectShare(string shareName)
		{
			global::SMBLibrary.NTStatus status;
			global::SMBLibrary.Client.ISMBFileStore store;
			lock (connection)
			{
				store = connection.getClient().TreeConnect(shareName, out status);
			}
			if (status != global::SMBLibrary.NTStatus.STATUS_SUCCESS)
			{
				throw new global::com.branemex.mssmb2.SMBApiException((long)status, "Could not connect to \\\\" + shareName);
			}
			return new global::com.branemex.smbj.share.DiskShare(connection, store, shareName);
		}

		public virtual void send(global::com.branemex.mssmb2.SMB2Packet packet)
		{
			connection.send(packet);
		}

		public virtual void close()
		{
		}
	}
}
