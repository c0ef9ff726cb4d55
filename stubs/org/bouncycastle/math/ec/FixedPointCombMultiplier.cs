// Stand-in for BouncyCastle-Java's org.bouncycastle.math.ec.FixedPointCombMultiplier: scalar multiplication by the comb method over a lookup table of the point's precomputed multiples.
namespace org.bouncycastle.math.ec
{
	using BigInteger = global::java.math.BigInteger;

	public class FixedPointCombMultiplier : global::java.lang.Object
	{
		private const int WIDTH = 5;

		// One comb table per point and scalar width, kept while the point lives.
		private readonly global::System.Runtime.CompilerServices.ConditionalWeakTable<ECPoint, global::System.Tuple<int, ECLookupTable>> tables = new global::System.Runtime.CompilerServices.ConditionalWeakTable<ECPoint, global::System.Tuple<int, ECLookupTable>>();

		// k * p. The scalar is read in WIDTH rows of d bits (d = ceil(bits / WIDTH)); column i picks the table entry
		// sum(bit(i + j*d) * 2^(j*d)) * p, entry idx stored at idx - 1.
		public virtual ECPoint multiply(ECPoint p, BigInteger k)
		{
			if (k.signum() < 0)
			{
				return multiply(p.negate(), k.negate());
			}
			ECCurve c = p.getCurve();
			if (k.signum() == 0 || p.isInfinity())
			{
				return c.getInfinity();
			}
			BigInteger n = c.getOrder();
			int bits = global::System.Math.Max(n == null ? 0 : n.bitLength(), k.bitLength());
			int d = (bits + WIDTH - 1) / WIDTH;
			ECLookupTable table = getTable(p, d);
			ECPoint r = c.getInfinity();
			for (int i = d - 1; i >= 0; i--)
			{
				int idx = 0;
				for (int j = WIDTH - 1; j >= 0; j--)
				{
					idx = (idx << 1) | (k.testBit(i + j * d) ? 1 : 0);
				}
				r = r.twice();
				if (idx != 0)
				{
					r = r.add(table.lookup(idx - 1));
				}
			}
			return r;
		}

		private ECLookupTable getTable(ECPoint p, int d)
		{
			if (tables.TryGetValue(p, out global::System.Tuple<int, ECLookupTable> cached) && cached.Item1 == d)
			{
				return cached.Item2;
			}
			int size = (1 << WIDTH) - 1;
			ECPoint[] rows = new ECPoint[WIDTH];
			rows[0] = p.normalize();
			for (int j = 1; j < WIDTH; j++)
			{
				ECPoint t = rows[j - 1];
				for (int s = 0; s < d; s++)
				{
					t = t.twice();
				}
				rows[j] = t.normalize();
			}
			ECPoint[] entries = new ECPoint[size];
			for (int idx = 1; idx <= size; idx++)
			{
				int low = idx & -idx;
				int j = global::System.Numerics.BitOperations.TrailingZeroCount(low);
				entries[idx - 1] = idx == low ? rows[j] : entries[(idx ^ low) - 1].add(rows[j]).normalize();
			}
			ECLookupTable table = p.getCurve().createCacheSafeLookupTable(entries, 0, size);
			tables.AddOrUpdate(p, global::System.Tuple.Create(d, table));
			return table;
		}
	}
}
