// Stand-in for BouncyCastle-Java's org.bouncycastle.crypto.Digest: a message digest fed in pieces.
namespace org.bouncycastle.crypto
{
	public interface Digest
	{
		string getAlgorithmName();

		int getDigestSize();

		void update(byte input);

		void update(byte[] input, int inOff, int len);

		int doFinal(byte[] output, int outOff);

		void reset();
	}
}
