// Stand-in for BouncyCastle-Java's prime field GF(p), the FiniteField of an ECCurve.AbstractFp.
namespace org.bouncycastle.math.field
{
	public class PrimeField : global::java.lang.Object, FiniteField
	{
		private readonly global::java.math.BigInteger characteristic;

		public PrimeField(global::java.math.BigInteger characteristic)
		{
			this.characteristic = characteristic;
		}

		public virtual global::java.math.BigInteger getCharacteristic()
		{
			return characteristic;
		}

		public override bool equals(object obj)
		{
			return obj == this || (obj is PrimeField other && characteristic.equals(other.characteristic));
		}

		public override int hashCode()
		{
			return characteristic.hashCode();
		}
	}
}
