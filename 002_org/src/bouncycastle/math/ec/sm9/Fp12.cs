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

		public virtual org.bouncycastle.math.ec.sm9.Fp12 powSecure(java.math.BigInteger bi)
		{
			// Montgomery ladder: after each step fp2 equals fp times this, so both branches do one
			// multiply and one squaring whatever the bit.
			org.bouncycastle.math.ec.sm9.Fp12 fp = ONE;
			org.bouncycastle.math.ec.sm9.Fp12 fp2 = this;
			// The loop runs N.bitLength() times for every exponent, and bits of bi at or above
			// that position are never read.
			int num = global::org.bouncycastle.math.ec.sm9.SM9Curve.N.bitLength() - 1;
			while (true)
			{
				if (num < 0)
				{
					break;
				}
				// A set bit moves fp up to fp2 and doubles the exponent of fp2; a clear bit moves
				// fp2 down to fp·fp2 and squares fp.
				if (bi.testBit(num))
				{
					fp = fp.multiply(fp2);
					fp2 = fp2.multiply(fp2);
				}
				else
				{
					fp2 = fp.multiply(fp2);
					fp = fp.multiply(fp);
				}
				num += -1;
			}
			return fp;
		}

		/// <summary>
		/// Right-to-left square-and-multiply whose step count follows bi.bitLength(). A zero
		/// exponent returns ONE.
		/// </summary>
		public virtual org.bouncycastle.math.ec.sm9.Fp12 pow(java.math.BigInteger bi)
		{
			org.bouncycastle.math.ec.sm9.Fp12 fp = ONE;
			org.bouncycastle.math.ec.sm9.Fp12 fp2 = this;
			int num = bi.bitLength();
			for (int i = 0; i < num; i++)
			{
				// fp2 holds this raised to 2^i when bit i is tested.
				if (bi.testBit(i))
				{
					fp = fp.multiply(fp2);
				}
				fp2 = fp2.square();
			}
			return fp;
		}

		/// <summary>
		/// Elements are a + b·w + c·w² over Fp4 with w³ = v. Schoolbook product; the w³ and w⁴
		/// terms fold back as v and v·w.
		/// </summary>
		public virtual org.bouncycastle.math.ec.sm9.Fp12 multiply(org.bouncycastle.math.ec.sm9.Fp12 fp12)
		{
			org.bouncycastle.math.ec.sm9.Fp4 fp = a;
			org.bouncycastle.math.ec.sm9.Fp4 fp2 = b;
			org.bouncycastle.math.ec.sm9.Fp4 fp3 = c;
			org.bouncycastle.math.ec.sm9.Fp4 obj = fp12.a;
			org.bouncycastle.math.ec.sm9.Fp4 obj2 = fp12.b;
			org.bouncycastle.math.ec.sm9.Fp4 obj3 = fp12.c;
			org.bouncycastle.math.ec.sm9.Fp4 obj4 = fp.multiply(obj);
			org.bouncycastle.math.ec.sm9.Fp4 obj5 = fp.multiply(obj2).add(fp2.multiply(obj));
			org.bouncycastle.math.ec.sm9.Fp4 obj6 = fp.multiply(obj3).add(fp2.multiply(obj2)).add(fp3.multiply(obj));
			org.bouncycastle.math.ec.sm9.Fp4 obj7 = fp2.multiply(obj3).add(fp3.multiply(obj2));
			org.bouncycastle.math.ec.sm9.Fp4 fp4 = fp3.multiply(obj3);
			// obj7 is the w³ coefficient and joins the constant term; fp4 is the w⁴ coefficient
			// and joins the w term.
			return new org.bouncycastle.math.ec.sm9.Fp12(obj4.add(obj7.mulV()), obj5.add(fp4.mulV()), obj6);
		}

		internal virtual org.bouncycastle.math.ec.sm9.Fp12 negate()
		{
			return new org.bouncycastle.math.ec.sm9.Fp12(a.negate(), b.negate(), c.negate());
		}

		/// <summary>
		/// Adjugate inverse for a cubic extension: obj, obj2 and obj3 are the cofactors and obj4 is
		/// the norm in Fp4. A zero element makes obj4 zero, so the Fp4 inversion below fails.
		/// </summary>
		internal virtual org.bouncycastle.math.ec.sm9.Fp12 invert()
		{
			org.bouncycastle.math.ec.sm9.Fp4 obj = a.square().subtract(b.multiply(c).mulV());
			org.bouncycastle.math.ec.sm9.Fp4 obj2 = c.square().mulV().subtract(a.multiply(b));
			org.bouncycastle.math.ec.sm9.Fp4 obj3 = b.square().subtract(a.multiply(c));
			org.bouncycastle.math.ec.sm9.Fp4 obj4 = a.multiply(obj).add(b.multiply(obj3).add(c.multiply(obj2)).mulV());
			org.bouncycastle.math.ec.sm9.Fp4 fp = obj4.invert();
			return new org.bouncycastle.math.ec.sm9.Fp12(obj.multiply(fp), obj2.multiply(fp), obj3.multiply(fp));
		}

		internal virtual org.bouncycastle.math.ec.sm9.Fp12 square()
		{
			return multiply(this);
		}

		internal virtual org.bouncycastle.math.ec.sm9.Fp12 add(org.bouncycastle.math.ec.sm9.Fp12 fp12)
		{
			return new org.bouncycastle.math.ec.sm9.Fp12(a.add(fp12.a), b.add(fp12.b), c.add(fp12.c));
		}

		internal virtual org.bouncycastle.math.ec.sm9.Fp12 subtract(org.bouncycastle.math.ec.sm9.Fp12 fp12)
		{
			return new org.bouncycastle.math.ec.sm9.Fp12(a.subtract(fp12.a), b.subtract(fp12.b), c.subtract(fp12.c));
		}

		internal Fp12(org.bouncycastle.math.ec.sm9.Fp4 fp, org.bouncycastle.math.ec.sm9.Fp4 fp2, org.bouncycastle.math.ec.sm9.Fp4 fp3)
		{
			a = fp;
			b = fp2;
			c = fp3;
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
			org.bouncycastle.math.ec.sm9.Fp12 obj = (org.bouncycastle.math.ec.sm9.Fp12)value;
			if (a.equals(obj.a))
			{
				global::org.bouncycastle.math.ec.sm9.Fp4 obj2 = obj.b;
				if (b.equals(obj2))
				{
					global::org.bouncycastle.math.ec.sm9.Fp4 obj3 = obj.c;
					return c.equals(obj3);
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
