/*
 * Arithmetic on elements a + b·v with Fp2 coefficients, where v² = u. All reduction mod Q happens
 * inside Fp2, so this class only combines coefficients. mulV multiplies by v, and Fp12 uses it to
 * fold its higher-degree terms back down.
 */
namespace org.bouncycastle.math.ec.sm9
{
	[global::IKVM.Attributes.SourceFile(null)]
	internal class Fp4 : java.lang.Object
	{
		internal static readonly global::org.bouncycastle.math.ec.sm9.Fp4 ZERO = new global::org.bouncycastle.math.ec.sm9.Fp4(org.bouncycastle.math.ec.sm9.Fp2.ZERO, org.bouncycastle.math.ec.sm9.Fp2.ZERO);

		internal static readonly global::org.bouncycastle.math.ec.sm9.Fp4 ONE = new global::org.bouncycastle.math.ec.sm9.Fp4(org.bouncycastle.math.ec.sm9.Fp2.ONE, org.bouncycastle.math.ec.sm9.Fp2.ZERO);

		internal readonly global::org.bouncycastle.math.ec.sm9.Fp2 a;

		internal readonly global::org.bouncycastle.math.ec.sm9.Fp2 b;

		internal Fp4(org.bouncycastle.math.ec.sm9.Fp2 a0, org.bouncycastle.math.ec.sm9.Fp2 a1)
		{
			a = a0;
			b = a1;
		}

		internal virtual org.bouncycastle.math.ec.sm9.Fp4 multiply(org.bouncycastle.math.ec.sm9.Fp4 other)
		{
			org.bouncycastle.math.ec.sm9.Fp2 ac = a.multiply(other.a);
			org.bouncycastle.math.ec.sm9.Fp2 bd = b.multiply(other.b);
			// This uses the same three-multiplication trick as Fp2 to get ac, bd and the cross
			// term ad + bc.
			org.bouncycastle.math.ec.sm9.Fp2 cross = a.add(b).multiply(other.a.add(other.b)).subtract(ac).subtract(bd);
			// The term bd·v² becomes bd·u, hence mulU. Example: v·v with v = (0, 1) gives ac = 0,
			// bd = 1 and cross = 0, so the result is (u, 0).
			return new org.bouncycastle.math.ec.sm9.Fp4(ac.add(bd.mulU()), cross);
		}

		internal virtual org.bouncycastle.math.ec.sm9.Fp4 add(org.bouncycastle.math.ec.sm9.Fp4 other)
		{
			return new org.bouncycastle.math.ec.sm9.Fp4(a.add(other.a), b.add(other.b));
		}

		internal virtual org.bouncycastle.math.ec.sm9.Fp4 subtract(org.bouncycastle.math.ec.sm9.Fp4 other)
		{
			return new org.bouncycastle.math.ec.sm9.Fp4(a.subtract(other.a), b.subtract(other.b));
		}

		internal virtual org.bouncycastle.math.ec.sm9.Fp4 negate()
		{
			return new org.bouncycastle.math.ec.sm9.Fp4(a.negate(), b.negate());
		}

		internal virtual org.bouncycastle.math.ec.sm9.Fp4 square()
		{
			return multiply(this);
		}

		internal virtual org.bouncycastle.math.ec.sm9.Fp4 mulV()
		{
			// (a + b·v)·v = a·v + b·u.
			return new org.bouncycastle.math.ec.sm9.Fp4(b.mulU(), a);
		}

		internal virtual org.bouncycastle.math.ec.sm9.Fp4 invert()
		{
			// Multiplying by the conjugate a − b·v leaves a² − u·b², which lies in Fp2. A zero
			// element makes this norm zero, and Fp2.invert then throws.
			org.bouncycastle.math.ec.sm9.Fp2 norm = a.square().subtract(b.square().mulU());
			org.bouncycastle.math.ec.sm9.Fp2 normInverse = norm.invert();
			return new org.bouncycastle.math.ec.sm9.Fp4(a.multiply(normInverse), b.negate().multiply(normInverse));
		}

		public override bool equals(object value)
		{
			if (this == value)
			{
				return true;
			}
			if (!(value is org.bouncycastle.math.ec.sm9.Fp4))
			{
				return false;
			}
			org.bouncycastle.math.ec.sm9.Fp4 other = (org.bouncycastle.math.ec.sm9.Fp4)value;
			if (a.equals(other.a))
			{
				return b.equals(other.b);
			}
			return false;
		}

		public override int hashCode()
		{
			return a.hashCode() ^ (b.hashCode() * 31);
		}
	}
}
