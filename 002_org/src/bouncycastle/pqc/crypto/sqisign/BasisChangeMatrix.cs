/*
 * Keeps a 4 by 4 matrix of Fp2 values. The constructor sets every entry to Fp2.zero(), and the
 * static copy passes all sixteen matching entry pairs of two matrices to Fp2.copy in one fixed
 * argument order.
 */
using System;

namespace org.bouncycastle.pqc.crypto.sqisign;

internal sealed class BasisChangeMatrix : global::java.lang.Object
{
	public readonly Fp2[][] Entries = new Fp2[4][];

	public BasisChangeMatrix()
	{
		for (int i = 0; i < 4; i++)
		{
			Entries[i] = new Fp2[4];
			int num = 0;
			while (true)
			{
				if (num < 4)
				{
					Entries[i][num] = Fp2.zero();
					num++;
					continue;
				}
				break;
			}
		}
	}

	public static void copy(BasisChangeMatrix bcm1, BasisChangeMatrix bcm2)
	{
		for (int i = 0; i < 4; i++)
		{
			for (int j = 0; j < 4; j++)
			{
				Fp2.copy(bcm1.Entries[i][j], bcm2.Entries[i][j]);
			}
		}
	}
}
