// Stand-in for BouncyCastle-Java's org.bouncycastle.math.ec.ECFieldElement: an element of a curve's field, with the prime-field forms AbstractFp and Fp.
namespace org.bouncycastle.math.ec
{
	using BigInteger = global::java.math.BigInteger;

	public abstract class ECFieldElement : global::java.lang.Object
	{
		public abstract BigInteger toBigInteger();

		public abstract string getFieldName();

		public abstract int getFieldSize();

		public abstract ECFieldElement add(ECFieldElement b);

		public abstract ECFieldElement addOne();

		public abstract ECFieldElement subtract(ECFieldElement b);

		public abstract ECFieldElement multiply(ECFieldElement b);

		public abstract ECFieldElement divide(ECFieldElement b);

		public abstract ECFieldElement negate();

		public abstract ECFieldElement square();

		public abstract ECFieldElement invert();

		// null when the element has no square root (or the field offers none).
		public abstract ECFieldElement sqrt();

		public virtual int bitLength()
		{
			return toBigInteger().bitLength();
		}

		public virtual bool isOne()
		{
			return bitLength() == 1;
		}

		public virtual bool isZero()
		{
			return toBigInteger().signum() == 0;
		}

		public virtual bool testBitZero()
		{
			return toBigInteger().testBit(0);
		}

		// Big-endian, left-padded to the field's byte length.
		public virtual byte[] getEncoded()
		{
			return global::org.bouncycastle.util.BigIntegers.asUnsignedByteArray((getFieldSize() + 7) / 8, toBigInteger());
		}

		public override string toString()
		{
			return toBigInteger().toString(16);
		}

		public abstract class AbstractFp : ECFieldElement
		{
		}

		// An element of GF(q) held as a BigInteger in [0, q).
		public class Fp : AbstractFp
		{
			internal readonly BigInteger q;

			internal readonly BigInteger x;

			public Fp(BigInteger q, BigInteger x)
			{
				if (x == null || x.signum() < 0 || x.compareTo(q) >= 0)
				{
					throw new global::java.lang.IllegalArgumentException("x value invalid in Fp field element");
				}
				this.q = q;
				this.x = x;
			}

			private Fp create(BigInteger v)
			{
				return new Fp(q, v.mod(q));
			}

			public override BigInteger toBigInteger()
			{
				return x;
			}

			public override string getFieldName()
			{
				return "Fp";
			}

			public override int getFieldSize()
			{
				return q.bitLength();
			}

			public override ECFieldElement add(ECFieldElement b)
			{
				return create(x.add(b.toBigInteger()));
			}

			public override ECFieldElement addOne()
			{
				return create(x.add(BigInteger.ONE));
			}

			public override ECFieldElement subtract(ECFieldElement b)
			{
				return create(x.subtract(b.toBigInteger()));
			}

			public override ECFieldElement multiply(ECFieldElement b)
			{
				return create(x.multiply(b.toBigInteger()));
			}

			public override ECFieldElement divide(ECFieldElement b)
			{
				return create(x.multiply(b.toBigInteger().modInverse(q)));
			}

			public override ECFieldElement negate()
			{
				return create(x.negate());
			}

			public override ECFieldElement square()
			{
				return create(x.multiply(x));
			}

			public override ECFieldElement invert()
			{
				return new Fp(q, x.modInverse(q));
			}

			// Tonelli-Shanks (q odd); the candidate is checked by squaring, so a non-residue gives null.
			public override ECFieldElement sqrt()
			{
				// For an element other than 0 or 1, an even q is not refused here, unlike
				// BouncyCastle-Java, which throws a RuntimeException.
				if (x.signum() == 0 || x.equals(BigInteger.ONE))
				{
					return this;
				}
				BigInteger one = BigInteger.ONE;
				BigInteger qMinusOne = q.subtract(one);
				if (!x.modPow(qMinusOne.shiftRight(1), q).equals(one))
				{
					return null;
				}
				int s = 0;
				BigInteger t = qMinusOne;
				while (!t.testBit(0))
				{
					t = t.shiftRight(1);
					s++;
				}
				BigInteger z = ECConstants.TWO;
				while (z.modPow(qMinusOne.shiftRight(1), q).equals(one))
				{
					z = z.add(one);
				}
				BigInteger c = z.modPow(t, q);
				BigInteger r = x.modPow(t.add(one).shiftRight(1), q);
				BigInteger u = x.modPow(t, q);
				int m = s;
				while (!u.equals(one))
				{
					int i = 0;
					BigInteger u2 = u;
					while (!u2.equals(one))
					{
						u2 = u2.multiply(u2).mod(q);
						i++;
					}
					BigInteger b = c.modPow(one.shiftLeft(m - i - 1), q);
					r = r.multiply(b).mod(q);
					c = b.multiply(b).mod(q);
					u = u.multiply(c).mod(q);
					m = i;
				}
				Fp root = new Fp(q, r);
				return root.square().equals(this) ? root : null;
			}

			public override bool equals(object obj)
			{
				return obj == this || (obj is Fp other && q.equals(other.q) && x.equals(other.x));
			}

			public override int hashCode()
			{
				return q.hashCode() ^ x.hashCode();
			}
		}
	}
}
