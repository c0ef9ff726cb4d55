// Stand-in for java.security.PublicKey: the public half of a key pair.
namespace java.security
{
	public interface PublicKey : Key
	{
	}
}
