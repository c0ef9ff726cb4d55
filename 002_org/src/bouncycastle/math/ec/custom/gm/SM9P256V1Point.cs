/*
 * Represents points of SM9P256V1Curve in Jacobian coordinates (X, Y, Z), which stand for the
 * affine point (X/Z², Y/Z³); the curve's infinity point is made with null coordinates. add and
 * twice apply the group law with field operations only, and return new points with a fresh Z.
 * threeTimes and twicePlus are built from add and twice, and negate just flips the sign of Y.
 * Infinity, Y = 0 and a point added to its own negation are handled before the formulas run.
 */
using java.math;
using org.bouncycastle.math.raw;
using System.Runtime.CompilerServices;
using IKVM.Attributes;

namespace org.bouncycastle.math.ec.custom.gm
{
	[SourceFile("SM9P256V1Point.java")]
	public class SM9P256V1Point : ECPoint.AbstractFp
	{
		internal SM9P256V1Point(ECCurve ecc, ECFieldElement ecfe1, ECFieldElement ecfe2)
			: base(ecc, ecfe1, ecfe2)
		{
		}

		[LineNumberTable(302)]
		internal SM9P256V1Point(ECCurve ecc, ECFieldElement ecfe1, ECFieldElement ecfe2, ECFieldElement[] ecfearr)
			: base(ecc, ecfe1, ecfe2, ecfearr)
		{
		}

		[LineNumberTable(new byte[]
		{
			39, 154, 100, 110, 253, 69, 107, 113,
			137
		})]
		public override ECPoint threeTimes()
		{
			if (isInfinity() || y.isZero())
			{
				// Y = 0 makes 2P infinity, so 3P equals P.
				return this;
			}
			return twice().add(this);
		}

		[LineNumberTable(new byte[]
		{
			160, 21, 80, 131, 113, 158, 107, 103,
			103, 101, 103, 150, 98, 136, 98, 215,
			104, 102, 98, 102, 98, 102, 98, 166,
			102, 98, 102, 102, 102, 102, 98, 102,
			98, 114, 98, 98, 102, 162, 163, 98,
			144, 162
		})]
		public override ECPoint twice()
		{
			if (isInfinity())
			{
				return this;
			}
			ECCurve curve = getCurve();
			ECFieldElement eCFieldElement = y;
			if (eCFieldElement.isZero())
			{
				return curve.getInfinity();
			}
			ECFieldElement eCFieldElement2 = x;
			ECFieldElement eCFieldElement3 = zs[0];
			// Doubling for a = 0 with A = X², B = Y² and C = B²: D = 2((X+B)² − A − C) = 4XB, E =
			// 3A, X' = E² − 2D, Y' = E(D − X') − 8C and Z' = (Y+Z)² − B − Z² = 2YZ. The curve's a
			// term never appears, so this holds only while a is zero.
			ECFieldElement eCFieldElement4 = eCFieldElement2.square();
			ECFieldElement eCFieldElement5 = eCFieldElement.square();
			ECFieldElement eCFieldElement6 = eCFieldElement5.square();
			ECFieldElement eCFieldElement7 = eCFieldElement3.square();
			ECFieldElement eCFieldElement8 = eCFieldElement2.add(eCFieldElement5).square()
				.subtract(eCFieldElement4)
				.subtract(eCFieldElement6);
			ECFieldElement eCFieldElement9 = eCFieldElement8.add(eCFieldElement8);
			ECFieldElement eCFieldElement10 = eCFieldElement4.add(eCFieldElement4).add(eCFieldElement4);
			ECFieldElement eCFieldElement11 = eCFieldElement10.square().subtract(eCFieldElement9).subtract(eCFieldElement9);
			ECFieldElement eCFieldElement12 = eCFieldElement6.add(eCFieldElement6);
			ECFieldElement eCFieldElement13 = eCFieldElement12.add(eCFieldElement12);
			ECFieldElement eCFieldElement14 = eCFieldElement13.add(eCFieldElement13);
			ECFieldElement y2 = eCFieldElement10.multiply(eCFieldElement9.subtract(eCFieldElement11)).subtract(eCFieldElement14);
			ECFieldElement zNew = eCFieldElement.add(eCFieldElement3).square().subtract(eCFieldElement5).subtract(eCFieldElement7);
			return new SM9P256V1Point(curve, eCFieldElement11, y2, new ECFieldElement[1] { zNew });
		}

		[LineNumberTable(new byte[] { 160, 21, 143, 100, 79 })]
		protected internal override ECPoint detach()
		{
			// Builds an affine copy with no curve attached and no Z.
			return new SM9P256V1Point(null, getAffineXCoord(), getAffineYCoord());
		}

		[LineNumberTable(new byte[]
		{
			160, 21, 163, 98, 134, 137, 137, 98,
			152, 162, 102, 98, 102, 98, 102, 162,
			163, 98, 168, 163, 98, 142, 163, 98,
			136, 98, 102, 98, 102, 98, 104, 98,
			215, 104, 100, 104, 104, 104, 104, 104,
			102, 163, 98, 142, 104, 102, 98, 102,
			162, 163, 98, 142, 163, 98, 152, 104,
			162, 163, 98, 144
		})]
		public override ECPoint add(ECPoint ecp)
		{
			if (isInfinity())
			{
				return ecp;
			}
			if (ecp.isInfinity())
			{
				return this;
			}
			// This is a reference check only; an equal point held in another object reaches the H
			// = 0 case below.
			if (this == ecp)
			{
				return twice();
			}
			ECCurve curve = getCurve();
			ECFieldElement eCFieldElement = x;
			ECFieldElement eCFieldElement2 = y;
			ECFieldElement eCFieldElement3 = zs[0];
			ECFieldElement xCoord = ecp.getXCoord();
			ECFieldElement yCoord = ecp.getYCoord();
			ECFieldElement zCoord = ecp.getZCoord(0);
			// Cross-multiplies so no division is needed: U1 = X1·Z2², U2 = X2·Z1², S1 = Y1·Z2³, S2
			// = Y2·Z1³, then H = U2 − U1 and the difference S2 − S1.
			ECFieldElement eCFieldElement4 = eCFieldElement3.square();
			ECFieldElement eCFieldElement5 = zCoord.square();
			ECFieldElement eCFieldElement6 = eCFieldElement.multiply(eCFieldElement5);
			ECFieldElement eCFieldElement7 = xCoord.multiply(eCFieldElement4);
			ECFieldElement eCFieldElement8 = eCFieldElement2.multiply(zCoord).multiply(eCFieldElement5);
			ECFieldElement eCFieldElement9 = yCoord.multiply(eCFieldElement3).multiply(eCFieldElement4);
			ECFieldElement eCFieldElement10 = eCFieldElement7.subtract(eCFieldElement6);
			ECFieldElement eCFieldElement11 = eCFieldElement9.subtract(eCFieldElement8);
			// H = 0 means the affine x values are equal. If the y values are equal too, the points
			// are the same and the point is doubled; otherwise they are negatives of each other
			// and the sum is infinity.
			if (eCFieldElement10.isZero())
			{
				if (eCFieldElement11.isZero())
				{
					return twice();
				}
				return curve.getInfinity();
			}
			// With I = (2H)², J = H·I, r = 2(S2 − S1) and V = U1·I: X3 = r² − J − 2V, Y3 = r(V −
			// X3) − 2·S1·J, and Z3 = ((Z1 + Z2)² − Z1² − Z2²)·H = 2·Z1·Z2·H.
			ECFieldElement eCFieldElement12 = eCFieldElement10.add(eCFieldElement10);
			ECFieldElement eCFieldElement13 = eCFieldElement12.square();
			ECFieldElement eCFieldElement14 = eCFieldElement10.multiply(eCFieldElement13);
			ECFieldElement eCFieldElement15 = eCFieldElement11.add(eCFieldElement11);
			ECFieldElement eCFieldElement16 = eCFieldElement6.multiply(eCFieldElement13);
			ECFieldElement x2 = eCFieldElement15.square().subtract(eCFieldElement14).subtract(eCFieldElement16.add(eCFieldElement16));
			ECFieldElement eCFieldElement17 = eCFieldElement8.multiply(eCFieldElement14);
			ECFieldElement y2 = eCFieldElement15.multiply(eCFieldElement16.subtract(x2)).subtract(eCFieldElement17.add(eCFieldElement17));
			ECFieldElement zNew = eCFieldElement3.add(zCoord).square().subtract(eCFieldElement4)
				.subtract(eCFieldElement5)
				.multiply(eCFieldElement10);
			return new SM9P256V1Point(curve, x2, y2, new ECFieldElement[1] { zNew });
		}

		[LineNumberTable(new byte[]
		{
			160, 21, 229, 104, 100, 126, 131, 104,
			99
		})]
		public override ECPoint twicePlus(ECPoint ecp)
		{
			if (this == ecp)
			{
				return threeTimes();
			}
			if (isInfinity())
			{
				return ecp;
			}
			if (ecp.isInfinity())
			{
				return twice();
			}
			// Y = 0 makes twice() infinity, so 2P + Q is just Q.
			if (y.isZero())
			{
				return ecp;
			}
			return twice().add(ecp);
		}

		[LineNumberTable(new byte[] { 160, 22, 17, 127, 0 })]
		public override ECPoint negate()
		{
			if (isInfinity())
			{
				return this;
			}
			// Negating Y negates the point in Jacobian form; x and the zs array are shared with
			// this point rather than copied.
			return new SM9P256V1Point(curve, x, y.negate(), zs);
		}
	}
}
