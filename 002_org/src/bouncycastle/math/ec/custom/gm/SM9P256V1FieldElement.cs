/*
 * Wraps an 8-word array held in the internal form of SM9P256V1Field as a field element for the
 * generic curve code. Each operation casts the other operand to this type, calls the matching
 * SM9P256V1Field routine into a fresh array and wraps the result, so the receiver's words are left
 * as they were. Conversion to and from BigInteger goes through SM9P256V1Field, which adds or
 * removes the Montgomery factor.
 */
using System;
using java.math;
using org.bouncycastle.math.raw;
using org.bouncycastle.util;
using org.bouncycastle.util.encoders;
using System.Runtime.CompilerServices;
using IKVM.Attributes;

namespace org.bouncycastle.math.ec.custom.gm
{
	[SourceFile("SM9P256V1FieldElement.java")]
	public class SM9P256V1FieldElement : ECFieldElement.AbstractFp
	{
		/// <summary>
		/// The field routines return values below Q, so isZero and equals can compare the stored
		/// words directly.
		/// </summary>
		protected internal int[] x;

		public static readonly BigInteger Q;

		[HideFromJava]
		static SM9P256V1FieldElement()
		{
			SM9P256V1FieldElement.Q = new BigInteger(1, Hex.decodeStrict("B640000002A3A6F1D603AB4FF58EC74521F2934B1A7AEEDBE56F9B27E351457D"));
		}

		[LineNumberTable(new byte[]
		{
			160, 16, 157, 103, 103, 104, 111, 104,
			104
		})]
		public SM9P256V1FieldElement(BigInteger value)
		{
			// Rejects null, negative values and anything ≥ Q; for example, Q itself throws rather
			// than reducing to zero.
			if (value == null || value.signum() < 0 || value.compareTo(SM9P256V1FieldElement.Q) >= 0)
			{
				throw new java.lang.IllegalArgumentException("x value invalid for SM9P256V1FieldElement");
			}
			x = SM9P256V1Field.fromBigInteger(value);
		}

		[LineNumberTable(36)]
		protected internal SM9P256V1FieldElement(int[] x)
		{
			// Keeps the caller's array itself rather than a copy, so that array must not be
			// written afterwards.
			this.x = x;
		}

		[LineNumberTable(new byte[] { 159, 250, 124, 180, 104, 109, 244 })]
		public override BigInteger toBigInteger()
		{
			return SM9P256V1Field.toBigInteger(x);
		}

		[LineNumberTable(new byte[]
		{
			160, 17, 109, 104, 108, 103
		})]
		public SM9P256V1FieldElement()
		{
			// All-zero words, which is also the stored form of 0.
			x = Nat256.create();
		}

		[LineNumberTable(148)]
		public override bool isZero()
		{
			return Nat256.isZero(x);
		}

		[LineNumberTable(152)]
		public override bool isOne()
		{
			// Compares with ONE, the stored form of 1, and not with the integer 1.
			return Nat256.eq(x, SM9P256V1Field.ONE);
		}

		[LineNumberTable(156)]
		[Signature("()Z")]
		public override bool testBitZero()
		{
			// The low bit of the stored words is not the value's parity, so the value is converted
			// out of Montgomery form first.
			return toBigInteger().testBit(0);
		}

		[Signature("()Ljava/lang/String;")]
		[LineNumberTable(160)]
		public override string getFieldName()
		{
			return "SM9P256V1Field";
		}

		[LineNumberTable(164)]
		[Signature("()I")]
		public override int getFieldSize()
		{
			return SM9P256V1FieldElement.Q.bitLength();
		}

		[LineNumberTable(64)]
		public override ECFieldElement add(ECFieldElement other)
		{
			int[] z = Nat256.create();
			SM9P256V1Field.add(x, ((SM9P256V1FieldElement)other).x, z);
			return new SM9P256V1FieldElement(z);
		}

		[LineNumberTable(69)]
		public override ECFieldElement addOne()
		{
			int[] z = Nat256.create();
			SM9P256V1Field.add(x, SM9P256V1Field.ONE, z);
			return new SM9P256V1FieldElement(z);
		}

		[LineNumberTable(new byte[]
		{
			30, 114, 103, 99, 104, 104, 104, 104, 
			104, 104
		})]
		public override ECFieldElement subtract(ECFieldElement other)
		{
			int[] z = Nat256.create();
			SM9P256V1Field.subtract(x, ((SM9P256V1FieldElement)other).x, z);
			return new SM9P256V1FieldElement(z);
		}

		[LineNumberTable(new byte[]
		{
			30, 117, 103, 99, 104, 104, 104, 104, 
			104
		})]
		public override ECFieldElement multiply(ECFieldElement other)
		{
			int[] z = Nat256.create();
			SM9P256V1Field.multiply(x, ((SM9P256V1FieldElement)other).x, z);
			return new SM9P256V1FieldElement(z);
		}

		[LineNumberTable(new byte[]
		{
			30, 124, 103, 102, 100, 140, 105, 104, 
			104, 104
		})]
		public override ECFieldElement divide(ECFieldElement other)
		{
			int[] z = Nat256.create();
			// Computes x · other⁻¹; since inv maps zero to zero, dividing by zero returns zero.
			SM9P256V1Field.inv(((SM9P256V1FieldElement)other).x, z);
			SM9P256V1Field.multiply(z, x, z);
			return new SM9P256V1FieldElement(z);
		}

		[LineNumberTable(new byte[]
		{
			30, 135, 97, 103, 104, 104, 104, 104, 
			104
		})]
		public override ECFieldElement negate()
		{
			int[] z = Nat256.create();
			SM9P256V1Field.negate(x, z);
			return new SM9P256V1FieldElement(z);
		}

		[LineNumberTable(new byte[]
		{
			30, 143, 97, 103, 104, 104, 104, 104, 
			104
		})]
		public override ECFieldElement square()
		{
			int[] z = Nat256.create();
			SM9P256V1Field.square(x, z);
			return new SM9P256V1FieldElement(z);
		}

		[LineNumberTable(new byte[]
		{
			30, 150, 97, 103, 104, 104, 104, 104, 
			104
		})]
		public override ECFieldElement invert()
		{
			int[] z = Nat256.create();
			SM9P256V1Field.inv(x, z);
			return new SM9P256V1FieldElement(z);
		}

		[LineNumberTable(new byte[] { 159, 254, 157, 127, 0 })]
		public override ECFieldElement sqrt()
		{
			return null;
		}

		[Signature("(Ljava/lang/Object;)Z")]
		[LineNumberTable(266)]
		public override bool equals(object obj)
		{
			if (obj == this)
			{
				return true;
			}
			if (!(obj is SM9P256V1FieldElement))
			{
				return false;
			}
			SM9P256V1FieldElement other = (SM9P256V1FieldElement)obj;
			return Nat256.eq(this.x, other.x);
		}

		[LineNumberTable(278)]
		public override int hashCode()
		{
			// Combines Q's hash with the hash of the 8 words, which agrees with equals comparing
			// those same words.
			return SM9P256V1FieldElement.Q.hashCode() ^ Arrays.hashCode(this.x, 0, 8);
		}
	}
}
