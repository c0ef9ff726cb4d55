// Stand-in for BouncyCastle-Java's org.bouncycastle.cert.plants.MTCCosignerVerifierProvider: finds the verifier of a cosigner ID (bc/BcMTCCosignerVerifierProvider implements it).
namespace org.bouncycastle.cert.plants
{
	public interface MTCCosignerVerifierProvider
	{
		// Null for a cosigner it does not know.
		MTCCosignerVerifier @get(byte[] cosignerId);
	}
}
