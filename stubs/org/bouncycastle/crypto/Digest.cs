// Stand-in for BouncyCastle-Java's org.bouncycastle.crypto.Digest: a message digest.
namespace org.bouncycastle.crypto
{
	public interface Digest
	{
		string getAlgorithmName();

		int getDigestSize();

		void update(byte @in);

		void update(byte[] @in, int inOff, int len);

		// Writes the digest at outOff, returns its length and resets the digest.
		int doFinal(byte[] @out, int outOff);

		void reset();
	}
}
