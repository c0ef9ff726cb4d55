namespace org.bouncycastle.math.ec.sm9
{
	[global::IKVM.Attributes.SourceFile(null)]
	public class Fp12 : java.lang.Object
	{
		internal static readonly org.bouncycastle.math.ec.sm9.Fp12 ONE;

		internal static readonly org.bouncycastle.math.ec.sm9.Fp12 W;

		internal readonly org.bouncycastle.math.ec.sm9.Fp4 a;

		internal readonly org.bouncycastle.math.ec.sm9.Fp4 b;

		internal readonly org.bouncycastle.math.ec.sm9.Fp4 c;

		public virtual org.bouncycastle.math.ec.sm9.Fp12 powSecure(java.math.BigInteger exponent)
		{
			// Montgomery ladder: after each step r1 equals r0 times this, so both branches do one
			// multiply and one squaring whatever the bit.
			org.bouncycastle.math.ec.sm9.Fp12 r0 = ONE;
			org.bouncycastle.math.ec.sm9.Fp12 r1 = this;
			// The loop runs N.bitLength() times for every exponent, and bits of bi at or above
			// that position are never read.
			int bit = global::org.bouncycastle.math.ec.sm9.SM9Curve.N.bitLength() - 1;
			while (true)
			{
				if (bit < 0)
				{
					break;
				}
				// A set bit moves r0 up to r1 and doubles the exponent of r1; a clear bit moves
				// r1 down to r0·r1 and squares r0.
				if (exponent.testBit(bit))
				{
					r0 = r0.multiply(r1);
					r1 = r1.multiply(r1);
				}
				else
				{
					r1 = r0.multiply(r1);
					r0 = r0.multiply(r0);
				}
				bit += -1;
			}
			return r0;
		}

		/// <summary>
		/// Right-to-left square-and-multiply whose step count follows bi.bitLength(). A zero
		/// exponent returns ONE.
		/// </summary>
		public virtual org.bouncycastle.math.ec.sm9.Fp12 pow(java.math.BigInteger exponent)
		{
			org.bouncycastle.math.ec.sm9.Fp12 result = ONE;
			org.bouncycastle.math.ec.sm9.Fp12 power = this;
			int bits = exponent.bitLength();
			for (int i = 0; i < bits; i++)
			{
				// power holds this raised to 2^i when bit i is tested.
				if (exponent.testBit(i))
				{
					result = result.multiply(power);
				}
				power = power.square();
			}
			return result;
		}

		/// <summary>
		/// Elements are a + b·w + c·w² over Fp4 with w³ = v. Schoolbook product; the w³ and w⁴
		/// terms fold back as v and v·w.
		/// </summary>
		public virtual org.bouncycastle.math.ec.sm9.Fp12 multiply(org.bouncycastle.math.ec.sm9.Fp12 other)
		{
			org.bouncycastle.math.ec.sm9.Fp4 a0 = a;
			org.bouncycastle.math.ec.sm9.Fp4 a1 = b;
			org.bouncycastle.math.ec.sm9.Fp4 a2 = c;
			org.bouncycastle.math.ec.sm9.Fp4 b0 = other.a;
			org.bouncycastle.math.ec.sm9.Fp4 b1 = other.b;
			org.bouncycastle.math.ec.sm9.Fp4 b2 = other.c;
			org.bouncycastle.math.ec.sm9.Fp4 c0 = a0.multiply(b0);
			org.bouncycastle.math.ec.sm9.Fp4 c1 = a0.multiply(b1).add(a1.multiply(b0));
			org.bouncycastle.math.ec.sm9.Fp4 c2 = a0.multiply(b2).add(a1.multiply(b1)).add(a2.multiply(b0));
			org.bouncycastle.math.ec.sm9.Fp4 c3 = a1.multiply(b2).add(a2.multiply(b1));
			org.bouncycastle.math.ec.sm9.Fp4 c4 = a2.multiply(b2);
			// c3 is the w³ coefficient and joins the constant term; c4 is the w⁴ coefficient
			// and joins the w term.
			return new org.bouncycastle.math.ec.sm9.Fp12(c0.add(c3.mulV()), c1.add(c4.mulV()), c2);
		}

		internal virtual org.bouncycastle.math.ec.sm9.Fp12 negate()
		{
			return new org.bouncycastle.math.ec.sm9.Fp12(a.negate(), b.negate(), c.negate());
		}

		/// <summary>
		/// Adjugate inverse for a cubic extension: t0, t1 and t2 are the cofactors and norm is
		/// the norm in Fp4. A zero element makes norm zero, so the Fp4 inversion below fails.
		/// </summary>
		internal virtual org.bouncycastle.math.ec.sm9.Fp12 invert()
		{
			org.bouncycastle.math.ec.sm9.Fp4 t0 = a.square().subtract(b.multiply(c).mulV());
			org.bouncycastle.math.ec.sm9.Fp4 t1 = c.square().mulV().subtract(a.multiply(b));
			org.bouncycastle.math.ec.sm9.Fp4 t2 = b.square().subtract(a.multiply(c));
			org.bouncycastle.math.ec.sm9.Fp4 norm = a.multiply(t0).add(b.multiply(t2).add(c.multiply(t1)).mulV());
			org.bouncycastle.math.ec.sm9.Fp4 normInverse = norm.invert();
			return new org.bouncycastle.math.ec.sm9.Fp12(t0.multiply(normInverse), t1.multiply(normInverse), t2.multiply(normInverse));
		}

		internal virtual org.bouncycastle.math.ec.sm9.Fp12 square()
		{
			return multiply(this);
		}

		internal virtual org.bouncycastle.math.ec.sm9.Fp12 add(org.bouncycastle.math.ec.sm9.Fp12 other)
		{
			return new org.bouncycastle.math.ec.sm9.Fp12(a.add(other.a), b.add(other.b), c.add(other.c));
		}

		internal virtual org.bouncycastle.math.ec.sm9.Fp12 subtract(org.bouncycastle.math.ec.sm9.Fp12 other)
		{
			return new org.bouncycastle.math.ec.sm9.Fp12(a.subtract(other.a), b.subtract(other.b), c.subtract(other.c));
		}

		internal Fp12(org.bouncycastle.math.ec.sm9.Fp4 a0, org.bouncycastle.math.ec.sm9.Fp4 a1, org.bouncycastle.math.ec.sm9.Fp4 a2)
		{
			a = a0;
			b = a1;
			c = a2;
		}

		public override bool equals(object value)
		{
			if (this == value)
			{
				return true;
			}
			if (!(value is org.bouncycastle.math.ec.sm9.Fp12))
			{
				return false;
			}
			org.bouncycastle.math.ec.sm9.Fp12 other = (org.bouncycastle.math.ec.sm9.Fp12)value;
			if (a.equals(other.a))
			{
				if (b.equals(other.b))
				{
					return c.equals(other.c);
				}
			}
			return false;
		}

		public override int hashCode()
		{
			// Multipliers 31 and 31² keep equal parts in different positions from cancelling.
			return a.hashCode() ^ (b.hashCode() * 31) ^ (c.hashCode() * 961);
		}

		static Fp12()
		{
			ONE = new org.bouncycastle.math.ec.sm9.Fp12(org.bouncycastle.math.ec.sm9.Fp4.ONE, org.bouncycastle.math.ec.sm9.Fp4.ZERO, org.bouncycastle.math.ec.sm9.Fp4.ZERO);
			// W is the generator w of the cubic extension: zero constant, one in the w slot.
			W = new org.bouncycastle.math.ec.sm9.Fp12(org.bouncycastle.math.ec.sm9.Fp4.ZERO, org.bouncycastle.math.ec.sm9.Fp4.ONE, org.bouncycastle.math.ec.sm9.Fp4.ZERO);
		}
	}
}
