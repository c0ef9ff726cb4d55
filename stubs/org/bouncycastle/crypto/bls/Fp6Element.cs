// Stand-in for BouncyCastle-Java's BLS12-381 field F_p⁶ = F_p²[v]/(v³ - ξ), ξ = 1 + u: immutable elements c0 + c1·v + c2·v².
namespace org.bouncycastle.crypto.bls
{
	public sealed class Fp6Element : global::java.lang.Object
	{
		public static readonly Fp6Element ZERO = new Fp6Element(Fp2Element.ZERO, Fp2Element.ZERO, Fp2Element.ZERO);

		internal static readonly Fp6Element ONE = new Fp6Element(Fp2Element.ONE, Fp2Element.ZERO, Fp2Element.ZERO);

		internal readonly Fp2Element c0;

		internal readonly Fp2Element c1;

		internal readonly Fp2Element c2;

		private Fp6Element(Fp2Element c0, Fp2Element c1, Fp2Element c2)
		{
			this.c0 = c0;
			this.c1 = c1;
			this.c2 = c2;
		}

		public static Fp6Element of(Fp2Element c0, Fp2Element c1, Fp2Element c2)
		{
			return new Fp6Element(c0, c1, c2);
		}

		public static Fp6Element fromFp2(Fp2Element c0)
		{
			return new Fp6Element(c0, Fp2Element.ZERO, Fp2Element.ZERO);
		}

		internal Fp6Element add(Fp6Element o)
		{
			return new Fp6Element(c0.add(o.c0), c1.add(o.c1), c2.add(o.c2));
		}

		internal Fp6Element sub(Fp6Element o)
		{
			return new Fp6Element(c0.sub(o.c0), c1.sub(o.c1), c2.sub(o.c2));
		}

		internal Fp6Element neg()
		{
			return new Fp6Element(c0.neg(), c1.neg(), c2.neg());
		}

		// Karatsuba product with v³ = ξ folded in: six F_p² multiplications.
		internal Fp6Element mul(Fp6Element o)
		{
			Fp2Element v0 = c0.mul(o.c0), v1 = c1.mul(o.c1), v2 = c2.mul(o.c2);
			Fp2Element r0 = c1.add(c2).mul(o.c1.add(o.c2)).sub(v1).sub(v2).mulByXi().add(v0);
			Fp2Element r1 = c0.add(c1).mul(o.c0.add(o.c1)).sub(v0).sub(v1).add(v2.mulByXi());
			Fp2Element r2 = c0.add(c2).mul(o.c0.add(o.c2)).sub(v0).sub(v2).add(v1);
			return new Fp6Element(r0, r1, r2);
		}

		// Multiplication by v: (c0, c1, c2)·v = (ξ·c2, c0, c1).
		internal Fp6Element mulByV()
		{
			return new Fp6Element(c2.mulByXi(), c0, c1);
		}

		// The adjugate over the norm: t0 = c0² - ξc1c2, t1 = ξc2² - c0c1, t2 = c1² - c0c2.
		internal Fp6Element inverse()
		{
			Fp2Element t0 = c0.square().sub(c1.mul(c2).mulByXi());
			Fp2Element t1 = c2.square().mulByXi().sub(c0.mul(c1));
			Fp2Element t2 = c1.square().sub(c0.mul(c2));
			Fp2Element det = c0.mul(t0).add(c2.mul(t1).mulByXi()).add(c1.mul(t2).mulByXi()).inverse();
			return new Fp6Element(t0.mul(det), t1.mul(det), t2.mul(det));
		}

		public override bool equals(object obj)
		{
			return obj is Fp6Element o && c0.equals(o.c0) && c1.equals(o.c1) && c2.equals(o.c2);
		}

		public override int hashCode()
		{
			return (c0.hashCode() * 31 + c1.hashCode()) * 31 + c2.hashCode();
		}

		public override string toString()
		{
			return "[" + c0.toString() + ", " + c1.toString() + ", " + c2.toString() + "]";
		}
	}
}
