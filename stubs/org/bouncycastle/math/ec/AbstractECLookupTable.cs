// Stand-in for BouncyCastle-Java's org.bouncycastle.math.ec.AbstractECLookupTable: base of the lookup tables, variable-time reads falling back to lookup.
namespace org.bouncycastle.math.ec
{
	public abstract class AbstractECLookupTable : global::java.lang.Object, ECLookupTable
	{
		public abstract int getSize();

		public abstract ECPoint lookup(int index);

		public virtual ECPoint lookupVar(int index)
		{
			return lookup(index);
		}
	}
}
