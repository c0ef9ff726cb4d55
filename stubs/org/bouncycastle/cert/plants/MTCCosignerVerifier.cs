// Stand-in for BouncyCastle-Java's org.bouncycastle.cert.plants.MTCCosignerVerifier: the content verifier of one known cosigner.
namespace org.bouncycastle.cert.plants
{
	public interface MTCCosignerVerifier : global::org.bouncycastle.@operator.ContentVerifier
	{
		byte[] getCosignerId();
	}
}
