// Stand-in for sshj's transport as user authentication sees it: the session id, the key algorithms the server accepts, and the packets written, kept in order.
namespace net.valdato.sshj.transport
{
	public class Transport : global::java.lang.Object
	{
		private readonly byte[] sessionID;

		private readonly string[] serverKeyAlgorithms;

		private readonly global::java.util.ArrayList written = new global::java.util.ArrayList();

		// serverKeyAlgorithms: the server's list (its server-sig-algs, RFC 8308), most preferred first.
		public Transport(byte[] sessionID, string[] serverKeyAlgorithms)
		{
			this.sessionID = sessionID;
			this.serverKeyAlgorithms = serverKeyAlgorithms;
		}

		public virtual byte[] getSessionID()
		{
			return sessionID;
		}

		// The first algorithm of the server's list that keys of this type sign with, or null.
		public virtual global::com.branemex.sshj.key.KeyAlgorithm getClientKeyAlgorithm(global::net.valdato.sshj.common.KeyType keyType)
		{
			foreach (string name in serverKeyAlgorithms)
			{
				bool fits = keyType == global::net.valdato.sshj.common.KeyType.RSA
					? name == "rsa-sha2-512" || name == "rsa-sha2-256" || name == "ssh-rsa"
					: name == keyType.toString();
				if (fits)
				{
					return new global::com.branemex.sshj.key.KeyAlgorithm(name);
				}
			}
			return null;
		}

		public virtual long write(global::net.valdato.sshj.common.SSHPacket payload)
		{
			written.add(payload.getCompactData());
			return written.size();
		}

		// Each packet written, as its bytes.
		public virtual global::java.util.List getWritten()
		{
			return written;
		}
	}
}
