/*
 * Fixes the level-5 sizes and field, builds one shared SQIsignEncode.Params from them, and
 * forwards each public call to the generic encoder with it. The sizes fit that encoder's layouts:
 * public key 2*64 + 1 = 129, secret key 129 + 64 + 4*64 + 4*63 = 701, and signature 128 + 2 + 4*32
 * + 32 + 2 = 292 bytes.
 */
using System;
namespace org.bouncycastle.pqc.crypto.sqisign
{
	internal sealed class SQIsignEncodeLvl5 : Object
	{
		public const int FP_ENCODED_BYTES = 64;
		public const int TORSION_2POWER_BYTES = 63;
		public const int PUBLICKEY_BYTES = 129;
		public const int SECRETKEY_BYTES = 701;
		public const int SIGNATURE_BYTES = 292;
		public const int RESPONSE_MAT_ENTRY_BYTES = 32;
		public const int CHALL_COEFF_BYTES = 32;

		/// <summary>
		/// 500 is passed as torsionEvenPower, which secretKeyFromBytesFull hands to the
		/// basis-from-hint routine.
		/// </summary>
		private static readonly SQIsignEncode.Params PARAMS = new SQIsignEncode.Params(GfFieldLvl5.INSTANCE,
			FP_ENCODED_BYTES, TORSION_2POWER_BYTES, PUBLICKEY_BYTES, SECRETKEY_BYTES, SIGNATURE_BYTES,
			RESPONSE_MAT_ENTRY_BYTES, CHALL_COEFF_BYTES, 500,
			ExtremalOrdersLvl5.MAXORD_O0, QuatRepresentIntegerParamsLvl5.QUATALG_PINFTY,
			new AnonymousFromHint());

		/// <summary>
		/// Adapts the level-5 basis routine to the FromHint interface so the generic decoder can
		/// call it.
		/// </summary>
		private sealed class AnonymousFromHint : Object, SQIsignEncode.FromHint
		{
			public int fromHint(EcBasis eb, EcCurve ec, int f, int pk)
			{
				return EcBasisLvl5.fromHint(eb, ec, f, pk);
			}
		}

		private SQIsignEncodeLvl5()
		{
		}

		public static byte[] publicKeyToBytes(SQIsignPublicKeyData sqipkd)
		{
			return SQIsignEncode.publicKeyToBytes(PARAMS, sqipkd);
		}

		public static SQIsignPublicKeyData publicKeyFromBytes(byte[] barr)
		{
			return SQIsignEncode.publicKeyFromBytes(PARAMS, barr, 0);
		}

		public static byte[] secretKeyToBytes(SQIsignSecretKeyData sqiskd, SQIsignPublicKeyData sqipkd, QuatAlg qa)
		{
			return SQIsignEncode.secretKeyToBytes(PARAMS, sqiskd, sqipkd, qa);
		}

		public static SQIsignSecretKeyData secretKeyFromBytesFull(byte[] barr, int off, SQIsignPublicKeyData sqipkd)
		{
			return SQIsignEncode.secretKeyFromBytesFull(PARAMS, barr, off, sqipkd);
		}

		public static byte[] signatureToBytes(SQIsignSignatureLvl5 sqisl)
		{
			return SQIsignEncode.signatureToBytes(PARAMS, sqisl);
		}

		/// <summary>
		/// Fills a new level-5 signature object through the generic decoder, reading from offset 0.
		/// </summary>
		public static SQIsignSignatureLvl5 signatureFromBytes(byte[] barr)
		{
			SQIsignSignatureLvl5 sqisl = new SQIsignSignatureLvl5();
			SQIsignEncode.signatureFromBytes(PARAMS, sqisl, barr, 0);
			return sqisl;
		}
	}
}
