// Stand-in for java.security.PrivateKey: the private half of a key pair.
namespace java.security
{
	public interface PrivateKey : Key
	{
	}
}
