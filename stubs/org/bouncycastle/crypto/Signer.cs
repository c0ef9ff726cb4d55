// Stand-in for BouncyCastle-Java's org.bouncycastle.crypto.Signer: a signature scheme fed the message by update.
namespace org.bouncycastle.crypto
{
	public interface Signer
	{
		void init(bool forSigning, CipherParameters param);

		void update(byte b);

		void update(byte[] input, int off, int len);

		byte[] generateSignature();

		bool verifySignature(byte[] signature);

		void reset();
	}
}
