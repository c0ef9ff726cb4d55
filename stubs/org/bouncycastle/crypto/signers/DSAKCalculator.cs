// Stand-in for BouncyCastle-Java's org.bouncycastle.crypto.signers.DSAKCalculator: the source of per-signature nonces k.
namespace org.bouncycastle.crypto.signers
{
	public interface DSAKCalculator
	{
		void init(global::java.math.BigInteger n, global::java.security.SecureRandom random);

		global::java.math.BigInteger nextK();
	}
}
