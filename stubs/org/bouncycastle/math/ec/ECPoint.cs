// Stand-in for BouncyCastle-Java's org.bouncycastle.math.ec.ECPoint: a point on an ECCurve in the curve's coordinate system (affine, homogeneous or Jacobian), with the prime-field forms AbstractFp and Fp (affine arithmetic).
namespace org.bouncycastle.math.ec
{
	using BigInteger = global::java.math.BigInteger;

	public abstract class ECPoint : global::java.lang.Object
	{
		protected internal static readonly ECFieldElement[] EMPTY_ZS = new ECFieldElement[0];

		protected internal ECCurve curve;

		protected internal ECFieldElement x;

		protected internal ECFieldElement y;

		protected internal ECFieldElement[] zs;

		protected internal ECPoint(ECCurve curve, ECFieldElement x, ECFieldElement y)
			: this(curve, x, y, getInitialZCoords(curve))
		{
		}

		protected internal ECPoint(ECCurve curve, ECFieldElement x, ECFieldElement y, ECFieldElement[] zs)
		{
			this.curve = curve;
			this.x = x;
			this.y = y;
			this.zs = zs;
		}

		// Affine points carry no Z; the projective systems start with Z = 1.
		protected internal static ECFieldElement[] getInitialZCoords(ECCurve curve)
		{
			int coord = curve == null ? ECCurve.COORD_AFFINE : curve.getCoordinateSystem();
			if (coord == ECCurve.COORD_AFFINE)
			{
				return EMPTY_ZS;
			}
			return new ECFieldElement[1] { curve.fromBigInteger(ECConstants.ONE) };
		}

		public abstract ECPoint add(ECPoint b);

		public abstract ECPoint twice();

		public abstract ECPoint negate();

		// The same point with no curve attached, in affine form.
		protected internal abstract ECPoint detach();

		// Whether the coordinates satisfy the curve equation.
		protected internal abstract bool satisfiesCurveEquation();

		public virtual ECPoint twicePlus(ECPoint b)
		{
			return twice().add(b);
		}

		public virtual ECPoint threeTimes()
		{
			return twicePlus(this);
		}

		public virtual ECCurve getCurve()
		{
			return curve;
		}

		protected internal virtual int getCurveCoordinateSystem()
		{
			return curve == null ? ECCurve.COORD_AFFINE : curve.getCoordinateSystem();
		}

		public virtual ECFieldElement getXCoord()
		{
			return x;
		}

		public virtual ECFieldElement getYCoord()
		{
			return y;
		}

		public virtual ECFieldElement getZCoord(int index)
		{
			return index < 0 || index >= zs.Length ? null : zs[index];
		}

		public virtual ECFieldElement getRawXCoord()
		{
			return x;
		}

		public virtual ECFieldElement getRawYCoord()
		{
			return y;
		}

		public virtual ECFieldElement getAffineXCoord()
		{
			checkNormalized();
			return getXCoord();
		}

		public virtual ECFieldElement getAffineYCoord()
		{
			checkNormalized();
			return getYCoord();
		}

		protected internal virtual void checkNormalized()
		{
			if (!isNormalized())
			{
				throw new global::java.lang.IllegalStateException("point not in normal form");
			}
		}

		public virtual bool isInfinity()
		{
			return x == null || y == null || (zs.Length > 0 && zs[0].isZero());
		}

		public virtual bool isNormalized()
		{
			int coord = getCurveCoordinateSystem();
			return coord == ECCurve.COORD_AFFINE || isInfinity() || zs[0].isOne();
		}

		// The equal point with Z = 1 (affine x and y readable).
		public virtual ECPoint normalize()
		{
			if (isNormalized())
			{
				return this;
			}
			ECFieldElement zInv = zs[0].invert();
			switch (getCurveCoordinateSystem())
			{
				case ECCurve.COORD_HOMOGENEOUS:
					return curve.createRawPoint(x.multiply(zInv), y.multiply(zInv));
				case ECCurve.COORD_JACOBIAN:
					{
						ECFieldElement zInv2 = zInv.square();
						return curve.createRawPoint(x.multiply(zInv2), y.multiply(zInv2.multiply(zInv)));
					}
				default:
					throw new global::java.lang.IllegalStateException("not a projective coordinate system");
			}
		}

		// On the curve, and (when the cofactor is not 1) in the subgroup of the curve's order.
		public virtual bool isValid()
		{
			if (isInfinity() || curve == null)
			{
				return true;
			}
			if (!satisfiesCurveEquation())
			{
				return false;
			}
			BigInteger h = curve.getCofactor();
			BigInteger n = curve.getOrder();
			if (h == null || h.equals(ECConstants.ONE) || n == null)
			{
				return true;
			}
			return multiply(n).isInfinity();
		}

		// Binary left-to-right double-and-add; a negative k multiplies the negated point.
		public virtual ECPoint multiply(BigInteger k)
		{
			if (k.signum() < 0)
			{
				return negate().multiply(k.negate());
			}
			if (k.signum() == 0 || isInfinity())
			{
				return curve.getInfinity();
			}
			ECPoint p = normalize();
			ECPoint r = p;
			for (int i = k.bitLength() - 2; i >= 0; i--)
			{
				r = k.testBit(i) ? r.twicePlus(p) : r.twice();
			}
			return r;
		}

		// SEC 1 section 2.3.3: 00 for infinity, else 02/03 || X or 04 || X || Y, each coordinate at the field's byte length.
		public virtual byte[] getEncoded(bool compressed)
		{
			if (isInfinity())
			{
				return new byte[1];
			}
			ECPoint p = normalize();
			byte[] xb = p.getXCoord().getEncoded();
			if (compressed)
			{
				byte[] c = new byte[xb.Length + 1];
				c[0] = (byte)(p.getYCoord().testBitZero() ? 0x03 : 0x02);
				global::System.Array.Copy(xb, 0, c, 1, xb.Length);
				return c;
			}
			byte[] yb = p.getYCoord().getEncoded();
			byte[] e = new byte[xb.Length + yb.Length + 1];
			e[0] = 0x04;
			global::System.Array.Copy(xb, 0, e, 1, xb.Length);
			global::System.Array.Copy(yb, 0, e, 1 + xb.Length, yb.Length);
			return e;
		}

		// Equal when both are infinity, or their affine coordinates agree on the same curve.
		public virtual bool equals(ECPoint other)
		{
			if (other == null)
			{
				return false;
			}
			if (this == other)
			{
				return true;
			}
			if (curve != null && other.curve != null && !curve.equals(other.curve))
			{
				return false;
			}
			bool i1 = isInfinity();
			bool i2 = other.isInfinity();
			if (i1 || i2)
			{
				return i1 && i2;
			}
			ECPoint p1 = normalize();
			ECPoint p2 = other.normalize();
			return p1.getXCoord().equals(p2.getXCoord()) && p1.getYCoord().equals(p2.getYCoord());
		}

		public override bool equals(object obj)
		{
			return obj == this || (obj is ECPoint other && equals(other));
		}

		public override int hashCode()
		{
			if (isInfinity())
			{
				return 0;
			}
			ECPoint p = normalize();
			return p.getXCoord().hashCode() ^ (p.getYCoord().hashCode() * 17);
		}

		public override string toString()
		{
			if (isInfinity())
			{
				return "INF";
			}
			return "(" + x.toString() + "," + y.toString() + (zs.Length > 0 ? "," + zs[0].toString() : "") + ")";
		}

		// A point on a curve over a prime field: checks the curve equation in affine, homogeneous or Jacobian form.
		public abstract class AbstractFp : ECPoint
		{
			protected internal AbstractFp(ECCurve curve, ECFieldElement x, ECFieldElement y)
				: base(curve, x, y)
			{
			}

			protected internal AbstractFp(ECCurve curve, ECFieldElement x, ECFieldElement y, ECFieldElement[] zs)
				: base(curve, x, y, zs)
			{
			}

			protected internal override bool satisfiesCurveEquation()
			{
				ECFieldElement X = x;
				ECFieldElement Y = y;
				ECFieldElement A = curve.getA();
				ECFieldElement B = curve.getB();
				ECFieldElement lhs = Y.square();
				switch (getCurveCoordinateSystem())
				{
					case ECCurve.COORD_AFFINE:
						break;
					case ECCurve.COORD_HOMOGENEOUS:
						{
							// Y^2 Z = X^3 + a X Z^2 + b Z^3
							ECFieldElement Z = zs[0];
							if (!Z.isOne())
							{
								ECFieldElement Z2 = Z.square();
								lhs = lhs.multiply(Z);
								A = A.multiply(Z2);
								B = B.multiply(Z2.multiply(Z));
							}
							break;
						}
					case ECCurve.COORD_JACOBIAN:
						{
							// Y^2 = X^3 + a X Z^4 + b Z^6
							ECFieldElement Z = zs[0];
							if (!Z.isOne())
							{
								ECFieldElement Z4 = Z.square().square();
								A = A.multiply(Z4);
								B = B.multiply(Z4.multiply(Z.square()));
							}
							break;
						}
					default:
						throw new global::java.lang.IllegalStateException("unsupported coordinate system");
				}
				ECFieldElement rhs = X.square().add(A).multiply(X).add(B);
				return lhs.equals(rhs);
			}
		}

		// A point of ECCurve.Fp, in affine coordinates.
		public class Fp : AbstractFp
		{
			internal Fp(ECCurve curve, ECFieldElement x, ECFieldElement y)
				: base(curve, x, y)
			{
			}

			internal Fp(ECCurve curve, ECFieldElement x, ECFieldElement y, ECFieldElement[] zs)
				: base(curve, x, y, zs)
			{
			}

			protected internal override ECPoint detach()
			{
				return new Fp(null, getAffineXCoord(), getAffineYCoord());
			}

			// Chord rule: l = (y2 - y1) / (x2 - x1), x3 = l^2 - x1 - x2, y3 = l (x1 - x3) - y1.
			public override ECPoint add(ECPoint b)
			{
				if (isInfinity())
				{
					return b;
				}
				if (b.isInfinity())
				{
					return this;
				}
				if (this == b)
				{
					return twice();
				}
				ECPoint q = b.normalize();
				ECFieldElement dx = q.getXCoord().subtract(x);
				ECFieldElement dy = q.getYCoord().subtract(y);
				if (dx.isZero())
				{
					return dy.isZero() ? twice() : curve.getInfinity();
				}
				ECFieldElement l = dy.divide(dx);
				ECFieldElement x3 = l.square().subtract(x).subtract(q.getXCoord());
				ECFieldElement y3 = l.multiply(x.subtract(x3)).subtract(y);
				return new Fp(curve, x3, y3);
			}

			// Tangent rule: l = (3 x^2 + a) / 2y, x3 = l^2 - 2x, y3 = l (x - x3) - y.
			public override ECPoint twice()
			{
				if (isInfinity())
				{
					return this;
				}
				if (y.isZero())
				{
					return curve.getInfinity();
				}
				ECFieldElement x2 = x.square();
				ECFieldElement l = x2.add(x2).add(x2).add(curve.getA()).divide(y.add(y));
				ECFieldElement x3 = l.square().subtract(x).subtract(x);
				ECFieldElement y3 = l.multiply(x.subtract(x3)).subtract(y);
				return new Fp(curve, x3, y3);
			}

			public override ECPoint negate()
			{
				if (isInfinity())
				{
					return this;
				}
				return new Fp(curve, x, y.negate(), zs);
			}
		}
	}
}
