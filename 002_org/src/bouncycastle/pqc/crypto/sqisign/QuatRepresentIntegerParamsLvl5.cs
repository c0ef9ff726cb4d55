/*
 * Builds the level-5 parameter sets once in the static constructor: an algebra made from
 * PrecompLvl5.P and 7 sets, one for each extremal order.
 */
using java.lang;

namespace org.bouncycastle.pqc.crypto.sqisign
{
	internal sealed class QuatRepresentIntegerParamsLvl5 : Object
	{
		public static readonly QuatAlg QUATALG_PINFTY;

		public static readonly QuatRepresentIntegerParams[] INSTANCES;

		public static readonly QuatRepresentIntegerParams INSTANCE;

		private QuatRepresentIntegerParamsLvl5()
			: base()
		{
		}

		static QuatRepresentIntegerParamsLvl5()
		{
			// Has to be assigned before the loop, because every entry captures this field.
			QUATALG_PINFTY = new QuatAlg(new Ibz(PrecompLvl5.P));
			INSTANCES = new QuatRepresentIntegerParams[7];
			int num = 0;
			while (true)
			{
				if (num >= 7)
				{
					break;
				}
				INSTANCES[num] = new QuatRepresentIntegerParams(32, ExtremalOrdersLvl5.EXTREMAL_ORDERS[num], QUATALG_PINFTY);
				num++;
			}
			// Assigned after INSTANCES is filled, because it reads the first entry.
			INSTANCE = INSTANCES[0];
		}
	}
}
