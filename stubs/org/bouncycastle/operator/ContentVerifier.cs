// Stand-in for BouncyCastle-Java's org.bouncycastle.operator.ContentVerifier: takes the signed bytes through a stream, then checks a signature.
namespace org.bouncycastle.@operator
{
	public interface ContentVerifier
	{
		global::org.bouncycastle.asn1.x509.AlgorithmIdentifier getAlgorithmIdentifier();

		global::java.io.OutputStream getOutputStream();

		bool verify(byte[] expected);
	}
}
