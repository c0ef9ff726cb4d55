// Stand-in for BouncyCastle-Java's org.bouncycastle.cert.plants.MTCCosigner: signs subtrees of a log under a cosigner ID (bc/BcMTCCosigner implements it).
namespace org.bouncycastle.cert.plants
{
	public interface MTCCosigner
	{
		byte[] getCosignerId();

		MTCSignature cosignSubtree(MTCLog log, byte[] subtreeHash);
	}
}
