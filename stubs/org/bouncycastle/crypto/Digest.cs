// Stand-in for BouncyCastle-Java's org.bouncycastle.crypto.Digest: a message digest; doFinal writes the hash and resets.
namespace org.bouncycastle.crypto
{
	public interface Digest
	{
		int getDigestSize();

		void update(byte input);

		void update(byte[] input, int off, int len);

		int doFinal(byte[] output, int off);

		void reset();
	}
}
