// Stand-in for BouncyCastle-Java's org.bouncycastle.cert.plants.InvalidProofException: a Merkle proof that does not fit its tree.
namespace org.bouncycastle.cert.plants
{
	public class InvalidProofException : global::java.lang.Exception
	{
		public InvalidProofException(string message)
			: base(message)
		{
		}
	}
}
