/*
 * Defines the curve y² = x³ + 5 over the prime field modulo SM9P256V1FieldElement.Q, with the
 * order and a cofactor of 1 set in the constructor. Points are kept in coordinate system 2, which
 * is the only system it accepts. Field values come from SM9P256V1FieldElement and points from
 * SM9P256V1Point, and both are built through fromBigInteger and createRawPoint. The nested lookup
 * table copies the X and Y words of a set of points into one flat int array. It rebuilds a point
 * from a row either by scanning every row under a mask or by indexing directly, and gives each
 * rebuilt point the shared Z of one.
 */
using System.Runtime.CompilerServices;
using org.bouncycastle.math.ec;
using org.bouncycastle.math.raw;
using org.bouncycastle.util.encoders;
using IKVM.Attributes;

namespace org.bouncycastle.math.ec.custom.gm
{
	[SourceFile("SM9P256V1Curve.java")]
	public class SM9P256V1Curve : ECCurve.AbstractFp
	{
		public static readonly java.math.BigInteger q;

		/// <summary>
		/// Holds a single Z equal to one, built through the BigInteger constructor so that it is in
		/// the field's internal form; every point the lookup table rebuilds gets this same array,
		/// so nothing may write to it.
		/// </summary>
		private static readonly ECFieldElement[] SM9P256V1_AFFINE_ZS;

		/// <summary>
		/// Created once per curve with null coordinates and handed out by getInfinity.
		/// </summary>
		protected internal SM9P256V1Point infinity;

		[HideFromJava]
		static SM9P256V1Curve()
		{
			q = SM9P256V1FieldElement.Q;
			SM9P256V1_AFFINE_ZS = new ECFieldElement[1]
			{
				new SM9P256V1FieldElement(ECConstants.ONE)
			};
		}

		[LineNumberTable(new byte[]
		{
			159, 249, 71, 64, 191, 19, 49, 166,
			151, 167, 183, 172, 184, 147, 200, 206,
			164, 175, 188, 196, 136, 142, 191, 187,
			158, 179, 189, 178, 164, 191, 164, 128,
			165, 197, 184, 197, 205, 189, 177, 175,
			197, 202, 171, 192, 191, 131, 99, 99,
			102, 99, 98, 99, 96, 103, 111, 103,
			96, 131, 108, 135
		})]
		public SM9P256V1Curve() : base(SM9P256V1Curve.q)
		{
			infinity = new SM9P256V1Point(this, null, null);
			// SM9P256V1Point.twice never reads a, so its doubling formula is right only while a
			// stays zero.
			a = fromBigInteger(ECConstants.ZERO);
			b = fromBigInteger(java.math.BigInteger.valueOf(5L));
			// The order is read as an unsigned big-endian number, and the cofactor of one means it
			// counts every point on the curve.
			order = new java.math.BigInteger(1, Hex.decodeStrict("B640000002A3A6F1D603AB4FF58EC74449F2934B18EA8BEEE56EE19CD69ECF25"));
			cofactor = java.math.BigInteger.valueOf(1L);
			// The point formulas read (X, Y, Z) in this system as the affine point (X/Z², Y/Z³).
			coord = 2;
		}

		[LineNumberTable(24)]
		public override ECFieldElement fromBigInteger(java.math.BigInteger x)
		{
			return new SM9P256V1FieldElement(x);
		}

		[LineNumberTable(29)]
		protected internal override ECCurve cloneCurve()
		{
			return new SM9P256V1Curve();
		}

		[LineNumberTable(new byte[] { 159, 244, 242, 127, 0, 132 })]
		public override bool supportsCoordinateSystem(int coordinateSystem)
		{
			if (coordinateSystem != 2)
			{
				return false;
			}
			return true;
		}

		[LineNumberTable(36)]
		public override java.math.BigInteger getQ()
		{
			return SM9P256V1Curve.q;
		}

		[LineNumberTable(41)]
		public override int getFieldSize()
		{
			return SM9P256V1Curve.q.bitLength();
		}

		[LineNumberTable(46)]
		protected internal override ECPoint createRawPoint(ECFieldElement x, ECFieldElement y)
		{
			return new SM9P256V1Point(this, x, y);
		}

		[LineNumberTable(51)]
		protected internal override ECPoint createRawPoint(ECFieldElement x, ECFieldElement y, ECFieldElement[] zs)
		{
			return new SM9P256V1Point(this, x, y, zs);
		}

		[LineNumberTable(56)]
		public override ECPoint getInfinity()
		{
			return infinity;
		}

		[LineNumberTable(61)]
		public override ECLookupTable createCacheSafeLookupTable(ECPoint[] points, int offset, int length)
		{
			// Each point takes 16 ints, 8 words of X followed by 8 of Y, so for length 3 the array
			// holds 48 ints and point 1 starts at 16. Z is not stored, so the points must already
			// be affine for the rebuilt points to equal them.
			int[] table = new int[length * 2 * 8];
			int pos = 0;
			int i = 0;
			while (true)
			{
				if (i >= length)
				{
					break;
				}
				object rawXCoord = points[offset + i].getRawXCoord();
				// The cast throws if a coordinate is not an SM9P256V1FieldElement; Nat256.copy
				// copies the 8 internal words, so the table keeps its values if the point's arrays
				// later change.
				Nat256.copy(((SM9P256V1FieldElement)rawXCoord).x, 0, table, pos);
				pos += 8;
				object rawYCoord = points[offset + i].getRawYCoord();
				Nat256.copy(((SM9P256V1FieldElement)rawYCoord).x, 0, table, pos);
				pos += 8;
				i++;
			}
			return new SM9P256V1Curve.CacheSafeLookupTable(this, length, table);
		}

		[LineNumberTable(84)]
		[HideFromJava]
		internal static ECFieldElement[] getAffineZs()
		{
			return SM9P256V1_AFFINE_ZS;
		}

		[EnclosingMethod(null, "createCacheSafeLookupTable", "([Lorg.bouncycastle.math.ec.ECPoint;II)Lorg.bouncycastle.math.ec.ECLookupTable;")]
		[SourceFile("SM9P256V1Curve.java")]
		internal class CacheSafeLookupTable : AbstractECLookupTable
		{
			/// <summary>
			/// Number of rows; table holds 16 ints per row.
			/// </summary>
			internal readonly int size;
			internal readonly int[] table;
			internal readonly SM9P256V1Curve curve;

			[LineNumberTable(new byte[]
			{
				159, 247, 39, 164, 164, 164, 164, 164,
				104
			})]
			internal CacheSafeLookupTable(SM9P256V1Curve ownerCurve, int tableSize, int[] tableData)
			{
				size = tableSize;
				table = tableData;
				curve = ownerCurve;
			}

			[LineNumberTable(new byte[]
			{
				159, 247, 56, 130, 101, 111, 167, 38,
				165, 66, 127
			})]
			private ECPoint createPoint(int[] x, int[] y)
			{
				// The arrays become the new elements without being copied, which works because
				// lookup and lookupVar allocate fresh ones on each call.
				return curve.createRawPoint(new SM9P256V1FieldElement(x), new SM9P256V1FieldElement(y), SM9P256V1Curve.getAffineZs());
			}

			[LineNumberTable(78)]
			public override int getSize()
			{
				return size;
			}

			[LineNumberTable(new byte[]
			{
				159, 247, 63, 131, 100, 144, 101, 104,
				104, 242, 57, 97, 99, 241, 40, 255,
				2, 176, 66, 218, 66, 218, 66, 123,
				114, 130, 130, 75
			})]
			public override ECPoint lookup(int index)
			{
				// x and y start at zero so that XOR with the masked rows leaves only the words of
				// the matching row.
				int[] x = Nat256.create();
				int[] y = Nat256.create();
				int pos = 0;
				int row = 0;
				while (true)
				{
					if (row >= size)
					{
						break;
					}
					// diff is zero only when row equals index. Subtracting 1 then gives -1, and the
					// arithmetic shift by 31 turns that into an all-ones mask. Every other row
					// gives a mask of 0.
					int diff = row ^ index;
					int mask = diff - 1 >> 31;
					for (int j = 0; j < 8; j++)
					{
						// Every row is read and XORed under its mask, so the memory touched does
						// not depend on index. An index outside 0..size-1 matches no row and yields the
						// point (0, 0).
						x[j] ^= table[pos + j] & mask;
						y[j] ^= table[pos + 8 + j] & mask;
					}
					// Step over one row, which is 8 words of X plus 8 of Y.
					pos += 16;
					row++;
				}
				return createPoint(x, y);
			}

			[LineNumberTable(new byte[]
			{
				159, 247, 77, 131, 99, 131, 101, 71,
				72, 174, 71, 72, 170, 99, 134, 99,
				198
			})]
			public override ECPoint lookupVar(int index)
			{
				int[] x = Nat256.create();
				int[] y = Nat256.create();
				// This is a direct index and is not constant time. For index = 2 the X words start at
				// offset 32 and the Y words at offset 40.
				int pos = index * 8 * 2;
				for (int j = 0; j < 8; j++)
				{
					x[j] = table[pos + j];
					y[j] = table[pos + 8 + j];
				}
				return createPoint(x, y);
			}
		}
	}
}
