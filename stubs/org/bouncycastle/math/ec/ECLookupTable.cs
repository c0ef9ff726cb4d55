// Stand-in for BouncyCastle-Java's org.bouncycastle.math.ec.ECLookupTable: a table of precomputed points read by index.
namespace org.bouncycastle.math.ec
{
	public interface ECLookupTable
	{
		int getSize();

		// Reads every row, so the memory touched does not depend on the index.
		ECPoint lookup(int index);

		// Reads the row directly (variable time).
		ECPoint lookupVar(int index);
	}
}
