// Stand-in for BouncyCastle-Java's org.bouncycastle.math.ec.ECCurve: a short Weierstrass curve y^2 = x^3 + ax + b, with the prime-field forms AbstractFp and Fp (affine coordinates).
namespace org.bouncycastle.math.ec
{
	using BigInteger = global::java.math.BigInteger;

	public abstract class ECCurve : global::java.lang.Object
	{
		public const int COORD_AFFINE = 0;

		public const int COORD_HOMOGENEOUS = 1;

		public const int COORD_JACOBIAN = 2;

		protected internal readonly global::org.bouncycastle.math.field.FiniteField field;

		protected internal ECFieldElement a;

		protected internal ECFieldElement b;

		protected internal BigInteger order;

		protected internal BigInteger cofactor;

		protected internal int coord = COORD_AFFINE;

		protected internal ECCurve(global::org.bouncycastle.math.field.FiniteField field)
		{
			this.field = field;
		}

		public abstract int getFieldSize();

		public abstract ECFieldElement fromBigInteger(BigInteger x);

		public abstract ECPoint getInfinity();

		protected internal abstract ECCurve cloneCurve();

		protected internal abstract ECPoint createRawPoint(ECFieldElement x, ECFieldElement y);

		protected internal abstract ECPoint createRawPoint(ECFieldElement x, ECFieldElement y, ECFieldElement[] zs);

		// The y with the given low bit for x, or an IllegalArgumentException when x is on no point.
		protected internal abstract ECPoint decompressPoint(int yTilde, BigInteger x);

		public virtual bool supportsCoordinateSystem(int coord)
		{
			// Affine only, for every curve here; BouncyCastle-Java's Fp also supports homogeneous,
			// Jacobian and modified Jacobian coordinates.
			return coord == COORD_AFFINE;
		}

		public virtual int getCoordinateSystem()
		{
			return coord;
		}

		public virtual global::org.bouncycastle.math.field.FiniteField getField()
		{
			return field;
		}

		public virtual ECFieldElement getA()
		{
			return a;
		}

		public virtual ECFieldElement getB()
		{
			return b;
		}

		public virtual BigInteger getOrder()
		{
			return order;
		}

		public virtual BigInteger getCofactor()
		{
			return cofactor;
		}

		// No check that the point lies on the curve: isValid does that.
		public virtual ECPoint createPoint(BigInteger x, BigInteger y)
		{
			return createRawPoint(fromBigInteger(x), fromBigInteger(y));
		}

		// The points must be normalized; each lookup gives back an affine point. This table reads by index.
		public virtual ECLookupTable createCacheSafeLookupTable(ECPoint[] points, int off, int len)
		{
			ECPoint[] copy = new ECPoint[len];
			for (int i = 0; i < len; i++)
			{
				ECPoint p = points[off + i];
				copy[i] = createRawPoint(p.getRawXCoord(), p.getRawYCoord());
			}
			return new PointArrayLookupTable(copy);
		}

		// SEC 1 section 2.3.4: 00 is infinity, 02/03 compressed, 04 uncompressed; a decoded point must lie on the curve.
		public virtual ECPoint decodePoint(byte[] encoded)
		{
			int len = (getFieldSize() + 7) / 8;
			// Here an empty array is reported as invalid encoding 0xff, where BouncyCastle-Java
			// fails when it reads the first byte.
			byte type = encoded.Length == 0 ? (byte)0xFF : encoded[0];
			ECPoint p;
			switch (type)
			{
				case 0x00:
					if (encoded.Length != 1)
					{
						throw new global::java.lang.IllegalArgumentException("Incorrect length for infinity encoding");
					}
					return getInfinity();
				case 0x02:
				case 0x03:
					if (encoded.Length != len + 1)
					{
						throw new global::java.lang.IllegalArgumentException("Incorrect length for compressed encoding");
					}
					p = decompressPoint(type & 1, new BigInteger(1, global::org.bouncycastle.util.Arrays.copyOfRange(encoded, 1, 1 + len)));
					break;
				case 0x04:
					if (encoded.Length != 2 * len + 1)
					{
						throw new global::java.lang.IllegalArgumentException("Incorrect length for uncompressed encoding");
					}
					p = createPoint(new BigInteger(1, global::org.bouncycastle.util.Arrays.copyOfRange(encoded, 1, 1 + len)), new BigInteger(1, global::org.bouncycastle.util.Arrays.copyOfRange(encoded, 1 + len, 1 + 2 * len)));
					break;
				// Hybrid encodings 06 and 07 are rejected here, while BouncyCastle-Java decodes
				// them and checks y's low bit against the type.
				default:
					throw new global::java.lang.IllegalArgumentException("Invalid point encoding 0x" + (type & 0xFF).ToString("x"));
			}
			if (!p.isValid())
			{
				throw new global::java.lang.IllegalArgumentException("Invalid point coordinates");
			}
			return p;
		}

		public virtual bool equals(ECCurve other)
		{
			return this == other || (other != null && getField().Equals(other.getField()) && getA().toBigInteger().equals(other.getA().toBigInteger()) && getB().toBigInteger().equals(other.getB().toBigInteger()));
		}

		public override bool equals(object obj)
		{
			return this == obj || (obj is ECCurve other && equals(other));
		}

		public override int hashCode()
		{
			return getField().GetHashCode() ^ (getA().toBigInteger().hashCode() * 31) ^ (getB().toBigInteger().hashCode() * 961);
		}

		private sealed class PointArrayLookupTable : AbstractECLookupTable
		{
			private readonly ECPoint[] points;

			internal PointArrayLookupTable(ECPoint[] points)
			{
				this.points = points;
			}

			public override int getSize()
			{
				return points.Length;
			}

			public override ECPoint lookup(int index)
			{
				return points[index];
			}
		}

		// A curve over a prime field GF(q).
		public abstract class AbstractFp : ECCurve
		{
			protected internal AbstractFp(BigInteger q)
				: base(new global::org.bouncycastle.math.field.PrimeField(q))
			{
			}

			public abstract BigInteger getQ();

			protected internal override ECPoint decompressPoint(int yTilde, BigInteger X1)
			{
				ECFieldElement x = fromBigInteger(X1);
				ECFieldElement rhs = x.square().add(a).multiply(x).add(b);
				ECFieldElement y = rhs.sqrt();
				if (y == null)
				{
					throw new global::java.lang.IllegalArgumentException("Invalid point compression");
				}
				if (y.testBitZero() != (yTilde == 1))
				{
					y = y.negate();
				}
				return createRawPoint(x, y);
			}
		}

		// A curve over GF(q) given by its coefficients, order and cofactor; points in affine coordinates.
		public class Fp : AbstractFp
		{
			internal readonly BigInteger q;

			internal readonly ECPoint.Fp infinity;

			public Fp(BigInteger q, BigInteger a, BigInteger b, BigInteger order, BigInteger cofactor)
				: base(q)
			{
				this.q = q;
				infinity = new ECPoint.Fp(this, null, null);
				this.a = fromBigInteger(a);
				this.b = fromBigInteger(b);
				this.order = order;
				this.cofactor = cofactor;
				// BouncyCastle-Java's Fp starts in modified Jacobian coordinates instead.
				coord = COORD_AFFINE;
			}

			public override BigInteger getQ()
			{
				return q;
			}

			public override int getFieldSize()
			{
				return q.bitLength();
			}

			public override ECFieldElement fromBigInteger(BigInteger x)
			{
				return new ECFieldElement.Fp(q, x);
			}

			public override ECPoint getInfinity()
			{
				return infinity;
			}

			protected internal override ECCurve cloneCurve()
			{
				return new Fp(q, a.toBigInteger(), b.toBigInteger(), order, cofactor);
			}

			protected internal override ECPoint createRawPoint(ECFieldElement x, ECFieldElement y)
			{
				return new ECPoint.Fp(this, x, y);
			}

			protected internal override ECPoint createRawPoint(ECFieldElement x, ECFieldElement y, ECFieldElement[] zs)
			{
				return new ECPoint.Fp(this, x, y, zs);
			}
		}
	}
}
