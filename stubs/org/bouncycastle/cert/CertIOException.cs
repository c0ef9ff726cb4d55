// Stand-in for BouncyCastle-Java's org.bouncycastle.cert.CertIOException: an IOException about certificate data, with its cause.
namespace org.bouncycastle.cert
{
	public class CertIOException : global::java.io.IOException
	{
		public CertIOException(string msg, global::System.Exception cause)
			: base(msg, cause)
		{
		}
	}
}
