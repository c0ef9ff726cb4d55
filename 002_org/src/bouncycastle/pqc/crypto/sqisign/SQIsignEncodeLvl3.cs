/*
 * Fixes the level-3 sizes and field, builds one shared SQIsignEncode.Params from them, and
 * forwards each public call to the generic encoder with it. The sizes fit that encoder's layouts:
 * public key 2*48 + 1 = 97, secret key 97 + 48 + 4*48 + 4*48 = 529, and signature 96 + 2 + 4*25 +
 * 24 + 2 = 224 bytes.
 */
using System;
namespace org.bouncycastle.pqc.crypto.sqisign
{
	internal sealed class SQIsignEncodeLvl3 : Object
	{
		public const int FP_ENCODED_BYTES = 48;
		public const int TORSION_2POWER_BYTES = 48;
		public const int PUBLICKEY_BYTES = 97;
		public const int SECRETKEY_BYTES = 529;
		public const int SIGNATURE_BYTES = 224;
		public const int RESPONSE_MAT_ENTRY_BYTES = 25;
		public const int CHALL_COEFF_BYTES = 24;

		/// <summary>
		/// 376 is passed as torsionEvenPower, which secretKeyFromBytesFull hands to the
		/// basis-from-hint routine.
		/// </summary>
		private static readonly SQIsignEncode.Params PARAMS = new SQIsignEncode.Params(GfFieldLvl3.INSTANCE,
			FP_ENCODED_BYTES, TORSION_2POWER_BYTES, PUBLICKEY_BYTES, SECRETKEY_BYTES, SIGNATURE_BYTES,
			RESPONSE_MAT_ENTRY_BYTES, CHALL_COEFF_BYTES, 376,
			ExtremalOrdersLvl3.MAXORD_O0, QuatRepresentIntegerParamsLvl3.QUATALG_PINFTY,
			new AnonymousFromHint());

		/// <summary>
		/// Adapts the level-3 basis routine to the FromHint interface so the generic decoder can
		/// call it.
		/// </summary>
		private sealed class AnonymousFromHint : Object, SQIsignEncode.FromHint
		{
			public int fromHint(EcBasis eb, EcCurve ec, int f, int pk)
			{
				return EcBasisLvl3.fromHint(eb, ec, f, pk);
			}
		}

		public static SQIsignPublicKeyData publicKeyFromBytes(byte[] barr)
		{
			return SQIsignEncode.publicKeyFromBytes(PARAMS, barr, 0);
		}

		public static byte[] signatureToBytes(SQIsignSignatureLvl3 sqisl)
		{
			return SQIsignEncode.signatureToBytes(PARAMS, sqisl);
		}

		/// <summary>
		/// Fills a new level-3 signature object through the generic decoder, reading from offset 0.
		/// </summary>
		public static SQIsignSignatureLvl3 signatureFromBytes(byte[] barr)
		{
			SQIsignSignatureLvl3 sqisl = new SQIsignSignatureLvl3();
			SQIsignEncode.signatureFromBytes(PARAMS, sqisl, barr, 0);
			return sqisl;
		}

		public static SQIsignSecretKeyData secretKeyFromBytesFull(byte[] barr, int off, SQIsignPublicKeyData sqipkd)
		{
			return SQIsignEncode.secretKeyFromBytesFull(PARAMS, barr, off, sqipkd);
		}

		public static byte[] publicKeyToBytes(SQIsignPublicKeyData sqipkd)
		{
			return SQIsignEncode.publicKeyToBytes(PARAMS, sqipkd);
		}

		public static byte[] secretKeyToBytes(SQIsignSecretKeyData sqiskd, SQIsignPublicKeyData sqipkd, QuatAlg qa)
		{
			return SQIsignEncode.secretKeyToBytes(PARAMS, sqiskd, sqipkd, qa);
		}

		private SQIsignEncodeLvl3()
		{
		}
	}
}
