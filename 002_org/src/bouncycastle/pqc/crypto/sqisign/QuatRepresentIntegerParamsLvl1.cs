/*
 * Builds the level-1 parameter sets once in the static constructor, with one set for each of the 7
 * precomputed extremal orders.
 */
using java.lang;

namespace org.bouncycastle.pqc.crypto.sqisign
{
	internal sealed class QuatRepresentIntegerParamsLvl1 : Object
	{
		public static readonly QuatAlg QUATALG_PINFTY;

		public static readonly QuatRepresentIntegerParams INSTANCE;

		public static readonly QuatRepresentIntegerParams[] INSTANCES;

		private QuatRepresentIntegerParamsLvl1()
			: base()
		{
		}

		static QuatRepresentIntegerParamsLvl1()
		{
			QUATALG_PINFTY = PrecompLvl1.QUATALG_PINFTY;
			INSTANCES = new QuatRepresentIntegerParams[7];
			int num = 0;
			while (true)
			{
				if (num >= 7)
				{
					break;
				}
				// Each entry shares the algebra object from PrecompLvl1 and the count 32, so
				// entries differ only in their order.
				INSTANCES[num] = new QuatRepresentIntegerParams(32, ExtremalOrdersLvl1.EXTREMAL_ORDERS[num], PrecompLvl1.QUATALG_PINFTY);
				num++;
			}
			// Must come after the loop, since it reads the first array entry.
			INSTANCE = INSTANCES[0];
		}
	}
}
