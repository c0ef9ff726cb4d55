// Stand-in for BouncyCastle-Java's org.bouncycastle.crypto.Signer: a signature generator/verifier fed the message in pieces.
namespace org.bouncycastle.crypto
{
	public interface Signer
	{
		void init(bool forSigning, CipherParameters param);

		void update(byte b);

		void update(byte[] input, int inOff, int len);

		byte[] generateSignature();

		bool verifySignature(byte[] signature);

		void reset();
	}
}
