// Stand-in for BouncyCastle-Java's org.bouncycastle.operator.ContentSigner: takes the bytes to sign through a stream, then gives the signature.
namespace org.bouncycastle.@operator
{
	public interface ContentSigner
	{
		global::org.bouncycastle.asn1.x509.AlgorithmIdentifier getAlgorithmIdentifier();

		global::java.io.OutputStream getOutputStream();

		byte[] getSignature();
	}
}
