/*
 * Arithmetic on elements a + b·u with integer parts mod Q, where u² = −2; Fp4 uses this type for
 * its coefficients. The constructor reduces both parts mod Q, so stored values stay in [0, Q) and
 * equals, hashCode and isZero can compare the raw BigIntegers. Each operation returns a new
 * element.
 */
namespace org.bouncycastle.math.ec.sm9
{
	[global::IKVM.Attributes.SourceFile(null)]
	internal class Fp2 : java.lang.Object
	{
		internal static readonly global::java.math.BigInteger Q = new java.math.BigInteger("B640000002A3A6F1D603AB4FF58EC74521F2934B1A7AEEDBE56F9B27E351457D", 16);

		internal static readonly global::org.bouncycastle.math.ec.sm9.Fp2 ZERO = new global::org.bouncycastle.math.ec.sm9.Fp2(global::java.math.BigInteger.ZERO, global::java.math.BigInteger.ZERO);

		internal static readonly global::org.bouncycastle.math.ec.sm9.Fp2 ONE = new global::org.bouncycastle.math.ec.sm9.Fp2(global::java.math.BigInteger.ONE, global::java.math.BigInteger.ZERO);

		internal readonly global::java.math.BigInteger a;

		internal readonly global::java.math.BigInteger b;

		internal Fp2(global::java.math.BigInteger real, global::java.math.BigInteger imaginary)
		{
			// BigInteger.mod never returns a negative result, so subtracted or negated inputs such
			// as −1 are stored as Q − 1.
			a = real.mod(Q);
			b = imaginary.mod(Q);
		}

		public override int hashCode()
		{
			return a.hashCode() ^ (b.hashCode() * 31);
		}

		internal virtual bool isZero()
		{
			if (a.signum() == 0)
			{
				if (b.signum() == 0)
				{
					return true;
				}
				return false;
			}
			return false;
		}

		public override bool equals(object value)
		{
			if (this == value)
			{
				return true;
			}
			if (!(value is org.bouncycastle.math.ec.sm9.Fp2))
			{
				return false;
			}
			org.bouncycastle.math.ec.sm9.Fp2 other = (org.bouncycastle.math.ec.sm9.Fp2)value;
			if (a.equals(other.a))
			{
				return b.equals(other.b);
			}
			return false;
		}

		internal virtual org.bouncycastle.math.ec.sm9.Fp2 invert()
		{
			// Multiplying by the conjugate a − b·u gives the integer a² + 2b². A zero element
			// gives norm 0, and modInverse then throws ArithmeticException.
			java.math.BigInteger norm = a.multiply(a).add(b.multiply(b).shiftLeft(1)).mod(Q);
			java.math.BigInteger normInverse = norm.modInverse(Q);
			return new org.bouncycastle.math.ec.sm9.Fp2(a.multiply(normInverse), b.negate().multiply(normInverse));
		}

		internal virtual org.bouncycastle.math.ec.sm9.Fp2 square()
		{
			return multiply(this);
		}

		internal virtual org.bouncycastle.math.ec.sm9.Fp2 add(org.bouncycastle.math.ec.sm9.Fp2 other)
		{
			return new org.bouncycastle.math.ec.sm9.Fp2(a.add(other.a), b.add(other.b));
		}

		internal virtual org.bouncycastle.math.ec.sm9.Fp2 multiply(org.bouncycastle.math.ec.sm9.Fp2 other)
		{
			java.math.BigInteger ac = a.multiply(other.a);
			java.math.BigInteger bd = b.multiply(other.b);
			// Karatsuba step: (a + b)(c + d) − ac − bd gives ad + bc with three multiplications
			// instead of four.
			java.math.BigInteger cross = a.add(b).multiply(other.a.add(other.b)).subtract(ac).subtract(bd);
			// bd carries u² = −2. Example: for (1 + u)², ac = 1, bd = 1 and cross = 2, so the
			// result is −1 + 2u, stored as (Q − 1, 2).
			return new org.bouncycastle.math.ec.sm9.Fp2(ac.subtract(bd.shiftLeft(1)), cross);
		}

		internal virtual org.bouncycastle.math.ec.sm9.Fp2 subtract(org.bouncycastle.math.ec.sm9.Fp2 other)
		{
			return new org.bouncycastle.math.ec.sm9.Fp2(a.subtract(other.a), b.subtract(other.b));
		}

		internal virtual org.bouncycastle.math.ec.sm9.Fp2 mulU()
		{
			// (a + b·u)·u = a·u + b·u² = −2b + a·u.
			return new org.bouncycastle.math.ec.sm9.Fp2(b.shiftLeft(1).negate(), a);
		}

		internal virtual org.bouncycastle.math.ec.sm9.Fp2 negate()
		{
			return new org.bouncycastle.math.ec.sm9.Fp2(a.negate(), b.negate());
		}
	}
}
