// Stand-in for BouncyCastle-Java's org.bouncycastle.math.field.FiniteField: the field a curve is defined over.
namespace org.bouncycastle.math.field
{
	public interface FiniteField
	{
		global::java.math.BigInteger getCharacteristic();
	}
}
