// Stand-in for BouncyCastle-Java's org.bouncycastle.crypto.signers.RandomDSAKCalculator: nonces drawn uniformly from [1, n-1].
namespace org.bouncycastle.crypto.signers
{
	public class RandomDSAKCalculator : global::java.lang.Object, DSAKCalculator
	{
		private global::java.math.BigInteger n;

		private global::java.security.SecureRandom random;

		public RandomDSAKCalculator()
		{
		}

		public virtual void init(global::java.math.BigInteger n, global::java.security.SecureRandom random)
		{
			this.n = n;
			this.random = random;
		}

		// n.bitLength() random bits at a time, drawn again until 0 < k < n.
		public virtual global::java.math.BigInteger nextK()
		{
			while (true)
			{
				global::java.math.BigInteger k = global::org.bouncycastle.util.BigIntegers.createRandomBigInteger(n.bitLength(), random);
				if (k.signum() > 0 && k.compareTo(n) < 0)
				{
					return k;
				}
			}
		}
	}
}
