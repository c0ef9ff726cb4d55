using org.bouncycastle.util;

namespace org.bouncycastle.math.ec.sm9
{
	[global::IKVM.Attributes.SourceFile(null)]
	public class SM9G2Point : java.lang.Object
	{
		internal static readonly global::org.bouncycastle.math.ec.sm9.SM9G2Point INFINITY;

		internal readonly global::org.bouncycastle.math.ec.sm9.Fp2 x;

		internal readonly global::org.bouncycastle.math.ec.sm9.Fp2 y;

		internal readonly bool infinity;

		private static readonly global::org.bouncycastle.math.ec.sm9.Fp2 B_TWIST;

		internal SM9G2Point(org.bouncycastle.math.ec.sm9.Fp2 fp, org.bouncycastle.math.ec.sm9.Fp2 fp2)
		{
			x = fp;
			y = fp2;
			infinity = false;
		}

		/// <summary>
		/// Montgomery ladder over N.bitLength() bits. sM9G2Point2 stays sM9G2Point plus this after
		/// every step, and bits of bi above that width are ignored.
		/// </summary>
		public virtual org.bouncycastle.math.ec.sm9.SM9G2Point multiply(java.math.BigInteger bi)
		{
			// Infinity or a zero scalar returns INFINITY before the ladder runs.
			if (infinity || bi.signum() == 0)
			{
				return INFINITY;
			}
			org.bouncycastle.math.ec.sm9.SM9G2Point sM9G2Point = INFINITY;
			org.bouncycastle.math.ec.sm9.SM9G2Point sM9G2Point2 = this;
			int num = global::org.bouncycastle.math.ec.sm9.SM9Curve.N.bitLength() - 1;
			while (true)
			{
				if (num < 0)
				{
					break;
				}
				if (bi.testBit(num))
				{
					sM9G2Point = sM9G2Point.add(sM9G2Point2);
					sM9G2Point2 = sM9G2Point2.twice();
				}
				else
				{
					sM9G2Point2 = sM9G2Point.add(sM9G2Point2);
					sM9G2Point = sM9G2Point.twice();
				}
				num += -1;
			}
			return sM9G2Point;
		}

		/// <summary>
		/// Affine chord addition on the twist y² = x³ + b with curve coefficient a = 0.
		/// </summary>
		public virtual org.bouncycastle.math.ec.sm9.SM9G2Point add(org.bouncycastle.math.ec.sm9.SM9G2Point smgp)
		{
			if (infinity)
			{
				return smgp;
			}
			if (smgp.infinity)
			{
				return this;
			}
			// With equal x the points are either negatives of each other, which sum to infinity,
			// or the same point, which needs the tangent formula instead of a division by zero.
			if (x.equals(smgp.x))
			{
				if (y.add(smgp.y).isZero())
				{
					return INFINITY;
				}
				return twice();
			}
			// Slope λ = (y2 − y1)/(x2 − x1); x3 = λ² − x1 − x2; y3 = λ(x1 − x3) − y1.
			org.bouncycastle.math.ec.sm9.Fp2 obj = smgp.y.subtract(y).multiply(smgp.x.subtract(x).invert());
			org.bouncycastle.math.ec.sm9.Fp2 obj2 = obj.square().subtract(x).subtract(smgp.x);
			org.bouncycastle.math.ec.sm9.Fp2 obj3 = obj.multiply(x.subtract(obj2)).subtract(y);
			return new org.bouncycastle.math.ec.sm9.SM9G2Point(obj2, obj3);
		}

		private SM9G2Point()
		{
			x = null;
			y = null;
			infinity = true;
		}

		/// <summary>
		/// Checks y² = x³ + fp. The point at infinity always passes.
		/// </summary>
		internal virtual bool isOnCurve(org.bouncycastle.math.ec.sm9.Fp2 fp)
		{
			if (infinity)
			{
				return true;
			}
			return y.square().equals(x.square().multiply(x).add(fp));
		}

		/// <summary>
		/// Each Fp2 is written as 32 bytes of b followed by 32 bytes of a, so the u coefficient
		/// comes first.
		/// </summary>
		private static byte[] fp2Bytes(org.bouncycastle.math.ec.sm9.Fp2 fp)
		{
			byte[] sourceArray = BigIntegers.asUnsignedByteArray(32, fp.b);
			byte[] sourceArray2 = BigIntegers.asUnsignedByteArray(32, fp.a);
			return Arrays.concatenate(sourceArray, sourceArray2);
		}

		private static org.bouncycastle.math.ec.sm9.Fp2 fp2FromBytes(byte[] barr, int i)
		{
			java.math.BigInteger bigInteger = new java.math.BigInteger(1, Arrays.copyOfRange(barr, i, i + 32));
			java.math.BigInteger bigInteger2 = new java.math.BigInteger(1, Arrays.copyOfRange(barr, i + 32, i + 64));
			// Swapped to match fp2Bytes: the first 32 bytes are b and the next 32 are a.
			return new org.bouncycastle.math.ec.sm9.Fp2(bigInteger2, bigInteger);
		}

		internal virtual org.bouncycastle.math.ec.sm9.SM9G2Point twice()
		{
			// A point with y = 0 has a vertical tangent, so doubling it gives infinity.
			if (infinity || y.isZero())
			{
				return INFINITY;
			}
			org.bouncycastle.math.ec.sm9.Fp2 obj = x.square();
			// Tangent slope λ = 3x²/(2y); there is no a-term because the curve coefficient a is 0.
			org.bouncycastle.math.ec.sm9.Fp2 obj2 = obj.add(obj).add(obj);
			org.bouncycastle.math.ec.sm9.Fp2 obj3 = y.add(y);
			org.bouncycastle.math.ec.sm9.Fp2 obj4 = obj2.multiply(obj3.invert());
			org.bouncycastle.math.ec.sm9.Fp2 obj5 = obj4.square().subtract(x).subtract(x);
			org.bouncycastle.math.ec.sm9.Fp2 obj6 = obj4.multiply(x.subtract(obj5)).subtract(y);
			return new org.bouncycastle.math.ec.sm9.SM9G2Point(obj5, obj6);
		}

		public virtual bool isInfinity()
		{
			return infinity;
		}

		public virtual byte[] getEncoded()
		{
			// Layout: 0x04 marker, then x as 64 bytes and y as 64 bytes, so 1 + 2·64 = 129 bytes.
			byte[] array = new byte[129];
			array[0] = 4;
			byte[] sourceArray = global::org.bouncycastle.math.ec.sm9.SM9G2Point.fp2Bytes(x);
			byte[] sourceArray2 = global::org.bouncycastle.math.ec.sm9.SM9G2Point.fp2Bytes(y);
			global::System.Array.Copy(sourceArray, 0, array, 1, 64);
			global::System.Array.Copy(sourceArray2, 0, array, 65, 64);
			return array;
		}

		public static global::org.bouncycastle.math.ec.sm9.SM9G2Point decode(byte[] barr)
		{
			// Only the 129-byte form that starts with 0x04 is accepted.
			if (barr.Length != 129 || (barr[0] & 0xFF) != 4)
			{
				throw new java.lang.IllegalArgumentException("invalid SM9 G2 point encoding");
			}
			org.bouncycastle.math.ec.sm9.SM9G2Point sM9G2Point = new org.bouncycastle.math.ec.sm9.SM9G2Point(fp2FromBytes(barr, 1), fp2FromBytes(barr, 65));
			// Rejects coordinates that are not on y² = x³ + B_TWIST.
			if (!sM9G2Point.isOnCurve(global::org.bouncycastle.math.ec.sm9.SM9G2Point.B_TWIST))
			{
				throw new java.lang.IllegalArgumentException("SM9 G2 point not on the twist curve");
			}
			return sM9G2Point;
		}

		public override bool equals(object value)
		{
			if (this == value)
			{
				return true;
			}
			if (!(value is org.bouncycastle.math.ec.sm9.SM9G2Point))
			{
				return false;
			}
			org.bouncycastle.math.ec.sm9.SM9G2Point sM9G2Point = (org.bouncycastle.math.ec.sm9.SM9G2Point)value;
			// Infinity equals only infinity; its x and y are null and are never compared.
			if (infinity || sM9G2Point.infinity)
			{
				return infinity == sM9G2Point.infinity;
			}
			if (x.equals(sM9G2Point.x))
			{
				global::org.bouncycastle.math.ec.sm9.Fp2 obj = sM9G2Point.y;
				return y.equals(obj);
			}
			return false;
		}

		public override int hashCode()
		{
			if (!infinity)
			{
				return x.hashCode() ^ (y.hashCode() * 31);
			}
			return 0;
		}

		static SM9G2Point()
		{
			INFINITY = new org.bouncycastle.math.ec.sm9.SM9G2Point();
			// The twist constant is 5·u, with 0 as the constant part and 5 as the u part.
			B_TWIST = new org.bouncycastle.math.ec.sm9.Fp2(java.math.BigInteger.ZERO, java.math.BigInteger.valueOf(5L));
		}
	}
}
