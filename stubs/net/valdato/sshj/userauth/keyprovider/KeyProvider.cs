// Stand-in for sshj's KeyProvider: the key pair a public-key method authenticates with.
namespace net.valdato.sshj.userauth.keyprovider
{
	public interface KeyProvider
	{
		global::java.security.PrivateKey getPrivate();

		global::java.security.PublicKey getPublic();

		global::net.valdato.sshj.common.KeyType getType();
	}
}
