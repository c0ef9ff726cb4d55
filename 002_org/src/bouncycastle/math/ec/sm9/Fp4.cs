namespace org.bouncycastle.math.ec.sm9
{
	[global::IKVM.Attributes.SourceFile(null)]
	internal class Fp4 : java.lang.Object
	{
		/// <summary>
		/// Elements are a + b·v over Fp2 with v² = u.
		/// </summary>
		internal static readonly global::org.bouncycastle.math.ec.sm9.Fp4 ZERO = new global::org.bouncycastle.math.ec.sm9.Fp4(org.bouncycastle.math.ec.sm9.Fp2.ZERO, org.bouncycastle.math.ec.sm9.Fp2.ZERO);

		internal static readonly global::org.bouncycastle.math.ec.sm9.Fp4 ONE = new global::org.bouncycastle.math.ec.sm9.Fp4(org.bouncycastle.math.ec.sm9.Fp2.ONE, org.bouncycastle.math.ec.sm9.Fp2.ZERO);

		internal readonly global::org.bouncycastle.math.ec.sm9.Fp2 a;

		internal readonly global::org.bouncycastle.math.ec.sm9.Fp2 b;

		internal Fp4(org.bouncycastle.math.ec.sm9.Fp2 fp, org.bouncycastle.math.ec.sm9.Fp2 fp2)
		{
			a = fp;
			b = fp2;
		}

		/// <summary>
		/// Same three-product trick as Fp2, one level up; the b·d term is multiplied by u since v²
		/// = u.
		/// </summary>
		internal virtual org.bouncycastle.math.ec.sm9.Fp4 multiply(org.bouncycastle.math.ec.sm9.Fp4 fp)
		{
			org.bouncycastle.math.ec.sm9.Fp2 fp2 = a.multiply(fp.a);
			org.bouncycastle.math.ec.sm9.Fp2 fp3 = b.multiply(fp.b);
			org.bouncycastle.math.ec.sm9.Fp2 obj = a.add(b).multiply(fp.a.add(fp.b)).subtract(fp2).subtract(fp3);
			return new org.bouncycastle.math.ec.sm9.Fp4(fp2.add(fp3.mulU()), obj);
		}

		internal virtual org.bouncycastle.math.ec.sm9.Fp4 add(org.bouncycastle.math.ec.sm9.Fp4 fp)
		{
			return new org.bouncycastle.math.ec.sm9.Fp4(a.add(fp.a), b.add(fp.b));
		}

		internal virtual org.bouncycastle.math.ec.sm9.Fp4 subtract(org.bouncycastle.math.ec.sm9.Fp4 fp)
		{
			return new org.bouncycastle.math.ec.sm9.Fp4(a.subtract(fp.a), b.subtract(fp.b));
		}

		internal virtual org.bouncycastle.math.ec.sm9.Fp4 negate()
		{
			return new org.bouncycastle.math.ec.sm9.Fp4(a.negate(), b.negate());
		}

		internal virtual org.bouncycastle.math.ec.sm9.Fp4 square()
		{
			return multiply(this);
		}

		/// <summary>
		/// (a + b·v)·v = b·u + a·v, which is how Fp12 folds w³ back down.
		/// </summary>
		internal virtual org.bouncycastle.math.ec.sm9.Fp4 mulV()
		{
			return new org.bouncycastle.math.ec.sm9.Fp4(b.mulU(), a);
		}

		/// <summary>
		/// Norm a² − u·b² lies in Fp2; a zero element fails inside the Fp2 inversion.
		/// </summary>
		internal virtual org.bouncycastle.math.ec.sm9.Fp4 invert()
		{
			org.bouncycastle.math.ec.sm9.Fp2 obj = a.square().subtract(b.square().mulU());
			org.bouncycastle.math.ec.sm9.Fp2 obj2 = obj.invert();
			// The conjugate a − b·v divided by the norm.
			return new org.bouncycastle.math.ec.sm9.Fp4(a.multiply(obj2), b.negate().multiply(obj2));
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
			org.bouncycastle.math.ec.sm9.Fp4 obj = (org.bouncycastle.math.ec.sm9.Fp4)value;
			if (a.equals(obj.a))
			{
				global::org.bouncycastle.math.ec.sm9.Fp2 obj2 = obj.b;
				return b.equals(obj2);
			}
			return false;
		}

		public override int hashCode()
		{
			return a.hashCode() ^ (b.hashCode() * 31);
		}
	}
}
