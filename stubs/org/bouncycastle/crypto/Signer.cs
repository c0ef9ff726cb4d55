// Stand-in for BouncyCastle-Java's org.bouncycastle.crypto.Signer: a signature generator/verifier fed with the message bytes.
namespace org.bouncycastle.crypto
{
	public interface Signer
	{
		// forSigning true with a private key, false with a public key.
		void init(bool forSigning, CipherParameters param);

		void update(byte[] @in, int off, int len);

		byte[] generateSignature();

		bool verifySignature(byte[] signature);
	}
}
