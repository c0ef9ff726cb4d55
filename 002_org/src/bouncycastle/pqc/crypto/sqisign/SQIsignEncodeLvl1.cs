/*
 * Fixes the level-1 sizes and field, builds one shared SQIsignEncode.Params from them, and
 * forwards each public call to the generic encoder with it. The sizes fit that encoder's layouts:
 * public key 2*32 + 1 = 65, secret key 65 + 32 + 4*32 + 4*32 = 353, and signature 64 + 2 + 4*16 +
 * 16 + 2 = 148 bytes.
 */
using System;
namespace org.bouncycastle.pqc.crypto.sqisign
{
	internal sealed class SQIsignEncodeLvl1 : Object
	{
		public const int FP_ENCODED_BYTES = 32;
		public const int TORSION_2POWER_BYTES = 32;
		public const int PUBLICKEY_BYTES = 65;
		public const int SECRETKEY_BYTES = 353;
		public const int SIGNATURE_BYTES = 148;
		public const int RESPONSE_MAT_ENTRY_BYTES = 16;
		public const int CHALL_COEFF_BYTES = 16;

		/// <summary>
		/// 248 is passed as torsionEvenPower, which secretKeyFromBytesFull hands to the
		/// basis-from-hint routine.
		/// </summary>
		private static readonly SQIsignEncode.Params PARAMS = new SQIsignEncode.Params(
			GfFieldLvl1.INSTANCE, FP_ENCODED_BYTES, TORSION_2POWER_BYTES, PUBLICKEY_BYTES, SECRETKEY_BYTES,
			SIGNATURE_BYTES, RESPONSE_MAT_ENTRY_BYTES, CHALL_COEFF_BYTES, 248,
			ExtremalOrdersLvl1.MAXORD_O0, PrecompLvl1.QUATALG_PINFTY, new AnonymousFromHint());

		/// <summary>
		/// Adapts the level-1 basis routine to the FromHint interface so the generic decoder can
		/// call it.
		/// </summary>
		private sealed class AnonymousFromHint : Object, SQIsignEncode.FromHint
		{
			public int fromHint(EcBasis eb, EcCurve ec, int f, int pk)
			{
				return EcBasisLvl1.fromHint(eb, ec, f, pk);
			}
		}

		/// <summary>
		/// The decoders here read from offset 0; only secretKeyFromBytesFull takes an explicit
		/// offset.
		/// </summary>
		public static SQIsignPublicKeyData publicKeyFromBytes(byte[] barr)
		{
			return SQIsignEncode.publicKeyFromBytes(PARAMS, barr, 0);
		}

		public static byte[] signatureToBytes(SQIsignSignatureLvl1 sqisl)
		{
			return SQIsignEncode.signatureToBytes(PARAMS, sqisl);
		}

		public static SQIsignSignatureLvl1 signatureFromBytes(byte[] barr)
		{
			SQIsignSignatureLvl1 sqisl = new SQIsignSignatureLvl1();
			SQIsignEncode.signatureFromBytes(PARAMS, sqisl, barr, 0);
			return sqisl;
		}

		public static SQIsignSecretKeyData secretKeyFromBytesFull(byte[] barr, int off, SQIsignPublicKeyData sqipkd)
		{
			return SQIsignEncode.secretKeyFromBytesFull(PARAMS, barr, off, sqipkd);
		}

		private SQIsignEncodeLvl1()
		{
		}

		public static byte[] publicKeyToBytes(SQIsignPublicKeyData sqipkd)
		{
			return SQIsignEncode.publicKeyToBytes(PARAMS, sqipkd);
		}

		public static byte[] secretKeyToBytes(SQIsignSecretKeyData sqiskd, SQIsignPublicKeyData sqipkd, QuatAlg qa)
		{
			return SQIsignEncode.secretKeyToBytes(PARAMS, sqiskd, sqipkd, qa);
		}
	}
}
