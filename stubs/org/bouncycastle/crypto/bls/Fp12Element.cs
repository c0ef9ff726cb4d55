// Stand-in for BouncyCastle-Java's BLS12-381 field F_p¹² = F_p⁶[w]/(w² - v): immutable elements c0 + c1·w, the pairing's target group.
namespace org.bouncycastle.crypto.bls
{
	public sealed class Fp12Element : global::java.lang.Object
	{
		public static readonly Fp12Element ONE = new Fp12Element(Fp6Element.ONE, Fp6Element.ZERO);

		// w^(p-1) = ξ^((p-1)/6) (w⁶ = ξ, p ≡ 1 mod 6); its powers γ^i scale the coefficient of w^i under Frobenius.
		private static readonly Fp2Element[] GAMMA = powers(Fp2Element.ONE.mulByXi().pow((Fp2Element.Q - 1) / 6), 6);

		internal readonly Fp6Element c0;

		internal readonly Fp6Element c1;

		private Fp12Element(Fp6Element c0, Fp6Element c1)
		{
			this.c0 = c0;
			this.c1 = c1;
		}

		private static Fp2Element[] powers(Fp2Element g, int n)
		{
			Fp2Element[] result = new Fp2Element[n];
			result[0] = Fp2Element.ONE;
			for (int i = 1; i < n; i++)
			{
				result[i] = result[i - 1].mul(g);
			}
			return result;
		}

		public static Fp12Element of(Fp6Element c0, Fp6Element c1)
		{
			return new Fp12Element(c0, c1);
		}

		public static Fp12Element fromFp6(Fp6Element c0)
		{
			return new Fp12Element(c0, Fp6Element.ZERO);
		}

		public Fp12Element sub(Fp12Element o)
		{
			return new Fp12Element(c0.sub(o.c0), c1.sub(o.c1));
		}

		// Karatsuba: (a0 + a1w)(b0 + b1w) = a0b0 + a1b1·v + ((a0 + a1)(b0 + b1) - a0b0 - a1b1)w.
		public Fp12Element mul(Fp12Element o)
		{
			Fp6Element t0 = c0.mul(o.c0), t1 = c1.mul(o.c1);
			return new Fp12Element(t0.add(t1.mulByV()), c0.add(c1).mul(o.c0.add(o.c1)).sub(t0).sub(t1));
		}

		// (a0 + a1w)² = ((a0 + a1)(a0 + a1v) - t - tv) + 2t·w with t = a0a1.
		public Fp12Element square()
		{
			Fp6Element t = c0.mul(c1);
			return new Fp12Element(c0.add(c1).mul(c0.add(c1.mulByV())).sub(t).sub(t.mulByV()), t.add(t));
		}

		// 1/(a0 + a1w) = (a0 - a1w)/(a0² - a1²v).
		public Fp12Element inverse()
		{
			Fp6Element t = c0.mul(c0).sub(c1.mul(c1).mulByV()).inverse();
			return new Fp12Element(c0.mul(t), c1.neg().mul(t));
		}

		// The p⁶-power Frobenius map: a0 - a1w.
		public Fp12Element conjugate()
		{
			return new Fp12Element(c0, c1.neg());
		}

		// Square-and-multiply over the bits of a non-negative exponent.
		public Fp12Element modPow(global::java.math.BigInteger e)
		{
			if (e.signum() < 0)
			{
				return inverse().modPow(e.negate());
			}
			Fp12Element result = ONE;
			for (int i = e.bitLength() - 1; i >= 0; i--)
			{
				result = result.square();
				if (e.testBit(i))
				{
					result = result.mul(this);
				}
			}
			return result;
		}

		// The p-power Frobenius map: each F_p² coefficient of w^i is conjugated and scaled by γ^i.
		public Fp12Element frobenius()
		{
			return new Fp12Element(
				Fp6Element.of(c0.c0.conjugate(), c0.c1.conjugate().mul(GAMMA[2]), c0.c2.conjugate().mul(GAMMA[4])),
				Fp6Element.of(c1.c0.conjugate().mul(GAMMA[1]), c1.c1.conjugate().mul(GAMMA[3]), c1.c2.conjugate().mul(GAMMA[5])));
		}

		public Fp12Element frobeniusSquared()
		{
			return frobenius().frobenius();
		}

		public override bool equals(object obj)
		{
			return obj is Fp12Element o && c0.equals(o.c0) && c1.equals(o.c1);
		}

		public override int hashCode()
		{
			return c0.hashCode() * 31 + c1.hashCode();
		}

		public override string toString()
		{
			return "{" + c0.toString() + ", " + c1.toString() + "}";
		}
	}
}
