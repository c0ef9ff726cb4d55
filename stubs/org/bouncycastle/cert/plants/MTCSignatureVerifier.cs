// Stand-in for BouncyCastle-Java's org.bouncycastle.cert.plants.MTCSignatureVerifier: checks a cosigner's signature over a message (bc/BcMTCSignatureVerifier implements it).
namespace org.bouncycastle.cert.plants
{
	public interface MTCSignatureVerifier
	{
		string getAlgorithm();

		bool verify(byte[] message, byte[] signature);
	}
}
