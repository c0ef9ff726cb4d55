// Stand-in for sshj's KeyedAuthMethod: a public-key auth method, with the algorithm the transport picks for its key.
namespace net.valdato.sshj.userauth.method
{
	public abstract class KeyedAuthMethod : AbstractAuthMethod
	{
		protected KeyedAuthMethod(string name, global::net.valdato.sshj.userauth.keyprovider.KeyProvider kProv)
			: base(name)
		{
		}

		protected internal abstract global::net.valdato.sshj.common.SSHPacket putPubKey(global::net.valdato.sshj.common.SSHPacket reqBuf);

		protected virtual global::com.branemex.sshj.key.KeyAlgorithm getPublicKeyAlgorithm(global::net.valdato.sshj.common.KeyType keyType)
		{
			return @params.getTransport().getClientKeyAlgorithm(keyType);
		}
	}
}
