/*
 * Builds the level-3 parameter sets once in the static constructor: an algebra made from
 * PrecompLvl3.P and 8 sets, one for each extremal order.
 */
using java.lang;

namespace org.bouncycastle.pqc.crypto.sqisign
{
	internal sealed class QuatRepresentIntegerParamsLvl3 : Object
	{
		public static readonly QuatAlg QUATALG_PINFTY;

		public static readonly QuatRepresentIntegerParams[] INSTANCES;

		public static readonly QuatRepresentIntegerParams INSTANCE;

		private QuatRepresentIntegerParamsLvl3()
			: base()
		{
		}

		static QuatRepresentIntegerParamsLvl3()
		{
			// Has to be assigned before the loop, because every entry captures this field.
			QUATALG_PINFTY = new QuatAlg(new Ibz(PrecompLvl3.P));
			INSTANCES = new QuatRepresentIntegerParams[8];
			int num = 0;
			while (true)
			{
				if (num >= 8)
				{
					break;
				}
				INSTANCES[num] = new QuatRepresentIntegerParams(32, ExtremalOrdersLvl3.EXTREMAL_ORDERS[num], QUATALG_PINFTY);
				num++;
			}
			// Assigned after INSTANCES is filled; declaration order does not matter, since the
			// constructor body runs top to bottom.
			INSTANCE = INSTANCES[0];
		}
	}
}
