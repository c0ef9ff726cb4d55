// Stand-in for java.security.Key: a key with its algorithm name and encoded form.
namespace java.security
{
	public interface Key
	{
		string getAlgorithm();

		byte[] getEncoded();
	}
}
