/*
 * Converts SQIsign public keys, secret keys and signatures between their in-memory structures and
 * fixed-size byte arrays. A Params object supplies each level's sizes, field arithmetic and
 * basis-from-hint routine. Integers are stored little-endian: key integers go through the ibz
 * helpers with an explicit signed or unsigned choice, and signature BigIntegers go through the LE
 * helpers. A curve is stored as the single Fp2 value A/C and read back with C = 1. The secret key
 * starts with the public key, and decoding it rebuilds the ideal from a generator and norm and the
 * canonical basis from the hint byte.
 */
using org.bouncycastle.util;
using System;
using java.math;

namespace org.bouncycastle.pqc.crypto.sqisign
{
	/// <summary>
	/// Holds only static members; the private constructor keeps it from being instantiated.
	/// </summary>
	internal sealed class SQIsignEncode : Object
	{
		/// <summary>
		/// Lets each security level plug in its own routine that rebuilds a curve basis from a hint
		/// byte; secretKeyFromBytesFull calls it last, after the curve has been decoded.
		/// </summary>
		internal interface FromHint
		{
			int fromHint(EcBasis eb, EcCurve ec, int f, int pk);
		}

		/// <summary>
		/// Per-level constants shared by all encoders. Every byte offset in the layouts below is a
		/// sum of these sizes, so they must match the level's key and signature lengths exactly.
		/// </summary>
		internal sealed class Params : Object
		{
			internal readonly GfField field;
			internal readonly int fpEncodedBytes;
			internal readonly int fp2EncodedBytes;
			internal readonly int torsion2PowerBytes;
			internal readonly int publicKeyBytes;
			internal readonly int secretKeyBytes;
			internal readonly int signatureBytes;
			internal readonly int responseMatEntryBytes;
			internal readonly int challCoeffBytes;
			internal readonly int torsionEvenPower;
			internal readonly QuatLattice maxordO0;
			internal readonly QuatAlg quatalgPinfty;
			internal readonly FromHint fromHint;

			internal Params(GfField gf, int fpEncodedBytes, int torsion2PowerBytes, int publicKeyBytes,
				int secretKeyBytes, int signatureBytes, int responseMatEntryBytes, int challCoeffBytes,
				int torsionEvenPower, QuatLattice maxordO0, QuatAlg quatalgPinfty, FromHint fromHint)
			{
				this.field = gf;
				this.fpEncodedBytes = fpEncodedBytes;
				// An Fp2 element is encoded as two Fp elements, so its width is twice
				// fpEncodedBytes, e.g. 64 bytes for a 32-byte Fp.
				this.fp2EncodedBytes = 2 * fpEncodedBytes;
				this.torsion2PowerBytes = torsion2PowerBytes;
				this.publicKeyBytes = publicKeyBytes;
				this.secretKeyBytes = secretKeyBytes;
				this.signatureBytes = signatureBytes;
				this.responseMatEntryBytes = responseMatEntryBytes;
				this.challCoeffBytes = challCoeffBytes;
				this.torsionEvenPower = torsionEvenPower;
				this.maxordO0 = maxordO0;
				this.quatalgPinfty = quatalgPinfty;
				this.fromHint = fromHint;
			}
		}

		/// <summary>
		/// Reads len little-endian bytes as an unsigned value by reversing them into big-endian
		/// order for the BigInteger constructor. For example, bytes 01 02 become tmp 00 02 01,
		/// which is 0x0201 = 513. The result is never negative, even when the top bit of the last
		/// byte is set.
		/// </summary>
		internal static BigInteger decodeLE(byte[] barr, int off, int len)
		{
			// Create array with a leading zero byte so the value is always non-negative
			byte[] tmp = new byte[len + 1];
			tmp[0] = 0;
			for (int i = 0; i < len; ++i)
			{
				tmp[i + 1] = barr[off + (len - 1 - i)];
			}
			return new BigInteger(tmp);
		}

		/// <summary>
		/// Writes the low len bytes of bi in little-endian order and pads with zeros. A negative bi
		/// is first raised by 2^(8*len) to give its two's-complement form: for bi = -1 and len = 2,
		/// 65535 gives toByteArray 00 FF FF, the sign byte is skipped and FF FF is written.
		/// </summary>
		internal static void encodeLE(byte[] barr, int off, BigInteger bi, int len)
		{
			byte[] mag = bi.signum() >= 0 ? bi.toByteArray() : bi.add(BigInteger.ONE.shiftLeft(len * 8)).toByteArray();
			// BigInteger.toByteArray() prepends a zero for values with MSB set; skip it
			int skip = mag.Length > 1 && (mag[0] & 0xFF) == 0 ? 1 : 0;
			int effectiveLen = mag.Length - skip;
			// When the value needs more than len bytes, the extra high-order bytes are skipped so
			// only the lowest len are copied.
			if (effectiveLen > len)
			{
				skip += effectiveLen - len;
				effectiveLen = len;
			}
			for (int i = 0; i < effectiveLen; ++i)
			{
				barr[off + i] = mag[skip + effectiveLen - 1 - i];
			}
			// Zero-fills the rest so a short value (e.g. 0, which yields one byte) still takes
			// exactly len bytes.
			for (int i = effectiveLen; i < len; ++i)
			{
				barr[off + i] = 0;
			}
		}

		/// <summary>
		/// Builds the value from the last, most significant byte downward. With sgn set, a set top
		/// bit in the last byte marks a negative two's-complement number, so 2^(8*len) is
		/// subtracted: one byte FF gives 255 - 256 = -1, while with sgn clear it stays 255.
		/// </summary>
		internal static Ibz ibzFromBytes(byte[] barr, int off, int len, bool sgn)
		{
			int signed = sgn ? 1 : 0;
			BigInteger result = BigInteger.ZERO;
			for (int i = len - 1; i >= 0; --i)
			{
				result = result.shiftLeft(8).or(BigInteger.valueOf(barr[off + i] & 0xFF));
			}
			if (signed != 0 && (barr[off + len - 1] & 0x80) != 0)
			{
				result = result.subtract(BigInteger.ONE.shiftLeft(8 * len));
			}
			return new Ibz(result);
		}

		/// <summary>
		/// Inverse of ibzFromBytes: writes len little-endian bytes. A negative value is accepted
		/// only with sgn set and is mapped to 2^(8*len) + value, e.g. -1 in 2 bytes becomes FF FF;
		/// bits above 8*len are dropped without an error.
		/// </summary>
		internal static void ibzToBytes(byte[] barr, int off, Ibz x, int len, bool sgn)
		{
			int signed = sgn ? 1 : 0;
			BigInteger value = x.v;
			if (value.signum() < 0)
			{
				if (signed == 0)
				{
					throw new java.lang.IllegalArgumentException("ibzToBytes: negative value, sgn=false");
				}
				value = BigInteger.ONE.shiftLeft(8 * len).add(value);
			}
			for (int i = 0; i < len; ++i)
			{
				// intValue keeps the low 32 bits and the mask keeps the lowest byte; the shift
				// that follows brings the next byte into place.
				barr[off + i] = (byte)(value.intValue() & 0xFF);
				value = value.shiftRight(8);
			}
		}

		/// <summary>
		/// Delegates to the level's field, which defines the Fp2 byte format.
		/// </summary>
		internal static int fp2FromBytes(Params sqiep, Fp2 f, byte[] barr, int off)
		{
			return sqiep.field.fp2Decode(f, barr, off);
		}

		internal static void fp2ToBytes(Params sqiep, byte[] barr, int off, Fp2 f)
		{
			sqiep.field.fp2Encode(barr, off, f);
		}

		/// <summary>
		/// Layout: the normalized curve coefficient A/C in fp2EncodedBytes, then one byte holding
		/// the low 8 bits of hintPk. Used both for the standalone public key and as the prefix of
		/// the secret key.
		/// </summary>
		internal static void writePublicKey(Params sqiep, SQIsignPublicKeyData sqipkd, byte[] barr,
			int off)
		{
			projToBytes(sqiep, barr, off, sqipkd.curve.A, sqipkd.curve.C);
			barr[off + sqiep.fp2EncodedBytes] = (byte)(sqipkd.hintPk & 0xFF);
		}

		/// <summary>
		/// Reverses writePublicKey. The curve returns as (A/C : 1) rather than the original A and
		/// C. The A24 flag is cleared because no A24 data has been computed for the newly decoded
		/// coefficients. The hint byte reads as 0..255.
		/// </summary>
		internal static SQIsignPublicKeyData publicKeyFromBytes(Params sqiep, byte[] barr, int off)
		{
			SQIsignPublicKeyData sqipkd = new SQIsignPublicKeyData();
			sqipkd.curve.field = sqiep.field;
			Fp2.setZero(sqipkd.curve.A);
			Fp2.setZero(sqipkd.curve.C);
			projFromBytes(sqiep, sqipkd.curve.A, sqipkd.curve.C, barr, off);
			sqipkd.curve.isA24ComputedAndNormalized = false;
			sqipkd.hintPk = barr[off + sqiep.fp2EncodedBytes];
			return sqipkd;
		}

		/// <summary>
		/// Only the first element is read from bytes; the second is set to one, matching
		/// projToBytes, which stores the quotient.
		/// </summary>
		internal static int projFromBytes(Params sqiep, Fp2 f1, Fp2 f2, byte[] barr, int off)
		{
			int ret = fp2FromBytes(sqiep, f1, barr, off);
			Fp2.setOne(f2);
			return ret;
		}

		/// <summary>
		/// Stores the projective pair as the single affine value f1/f2, so scaling both by the same
		/// factor gives the same bytes. A zero denominator has no quotient and is rejected. f2 is
		/// copied before inversion so the caller's value stays unchanged.
		/// </summary>
		internal static void projToBytes(Params sqiep, byte[] barr, int off, Fp2 f1, Fp2 f2)
		{
			if (Fp2.isZero(f2) != 0)
			{
				throw new java.lang.IllegalArgumentException("projToBytes: z is zero");
			}
			Fp2 tmp = f2.copy();
			sqiep.field.fp2Inv(tmp);
			sqiep.field.fp2Mul(tmp, f1, tmp);
			fp2ToBytes(sqiep, barr, off, tmp);
		}

		private SQIsignEncode()
		{
		}

		internal static byte[] publicKeyToBytes(Params sqiep, SQIsignPublicKeyData sqipkd)
		{
			byte[] barr = new byte[sqiep.publicKeyBytes];
			writePublicKey(sqiep, sqipkd, barr, 0);
			return barr;
		}

		/// <summary>
		/// After the public key come the ideal's norm (unsigned, fpEncodedBytes), four signed
		/// generator coordinates of fpEncodedBytes each, and four unsigned matrix entries of
		/// torsion2PowerBytes each, in row order. At level 1 that is 65 + 32 + 4*32 + 4*32 = 353
		/// bytes.
		/// </summary>
		internal static byte[] secretKeyToBytes(Params sqiep, SQIsignSecretKeyData sqiskd,
			SQIsignPublicKeyData sqipkd, QuatAlg qa)
		{
			byte[] barr = new byte[sqiep.secretKeyBytes];
			writePublicKey(sqiep, sqipkd, barr, 0);
			int off = sqiep.publicKeyBytes;
			ibzToBytes(barr, off, sqiskd.secretIdeal.norm, sqiep.fpEncodedBytes, false);
			off += sqiep.fpEncodedBytes;

			QuatAlgElem gen = new QuatAlgElem();
			// The ideal is stored as one generator plus its norm, from which
			// secretKeyFromBytesFull rebuilds it with QuatLeftIdeal.create. Only the four
			// coordinates are written, and the decoder sets the denominator to 1.
			int found = QuatLeftIdeal.generator(gen, sqiskd.secretIdeal, qa);
			if (found != 1)
			{
				throw new java.lang.IllegalStateException("secretKeyToBytes: no generator found");
			}
			for (int i = 0; i < 4; ++i)
			{
				ibzToBytes(barr, off, gen.coord[i], sqiep.fpEncodedBytes, true);
				off += sqiep.fpEncodedBytes;
			}

			ibzToBytes(barr, off, sqiskd.matBAcanToBA0Two[0][0], sqiep.torsion2PowerBytes, false);
			off += sqiep.torsion2PowerBytes;
			ibzToBytes(barr, off, sqiskd.matBAcanToBA0Two[0][1], sqiep.torsion2PowerBytes, false);
			off += sqiep.torsion2PowerBytes;
			ibzToBytes(barr, off, sqiskd.matBAcanToBA0Two[1][0], sqiep.torsion2PowerBytes, false);
			off += sqiep.torsion2PowerBytes;
			ibzToBytes(barr, off, sqiskd.matBAcanToBA0Two[1][1], sqiep.torsion2PowerBytes, false);
			off += sqiep.torsion2PowerBytes;

			// Stops if the written layout and the configured secretKeyBytes disagree.
			if (off != sqiep.secretKeyBytes)
			{
				String msg = "secretKeyToBytes: length mismatch " + off + " vs " + sqiep.secretKeyBytes;
				throw new java.lang.IllegalStateException(msg);
			}
			return barr;
		}

		/// <summary>
		/// Reads the layout written by secretKeyToBytes, starting at off. The decoded public key is
		/// copied into the caller's sqipkd and into the secret key's curve. The canonical basis is
		/// not stored: it is recomputed from the curve and the hint byte as the last step, so the
		/// curve must be set before that call.
		/// </summary>
		internal static SQIsignSecretKeyData secretKeyFromBytesFull(Params sqiep, byte[] barr, int off,
			SQIsignPublicKeyData sqipkd)
		{
			SQIsignPublicKeyData pk = publicKeyFromBytes(sqiep, barr, off);
			EcCurve.copy(sqipkd.curve, pk.curve);
			sqipkd.hintPk = pk.hintPk;

			SQIsignSecretKeyData sk = new SQIsignSecretKeyData();
			EcCurve.copy(sk.curve, pk.curve);
			sk.curve.field = sqiep.field;

			int pos = off + sqiep.publicKeyBytes;
			Ibz norm = ibzFromBytes(barr, pos, sqiep.fpEncodedBytes, false);
			pos += sqiep.fpEncodedBytes;

			QuatAlgElem gen = new QuatAlgElem();
			for (int i = 0; i < 4; ++i)
			{
				gen.coord[i].v = ibzFromBytes(barr, pos, sqiep.fpEncodedBytes, true).v;
				pos += sqiep.fpEncodedBytes;
			}
			// Coordinates are read as integers, so the generator takes denominator 1 before the
			// ideal is formed from it and the norm.
			Ibz.set(gen.denom, 1);
			QuatLeftIdeal.create(sk.secretIdeal, gen, norm, sqiep.maxordO0, sqiep.quatalgPinfty);

			sk.matBAcanToBA0Two[0][0].v = ibzFromBytes(barr, pos, sqiep.torsion2PowerBytes, false).v;
			pos += sqiep.torsion2PowerBytes;
			sk.matBAcanToBA0Two[0][1].v = ibzFromBytes(barr, pos, sqiep.torsion2PowerBytes, false).v;
			pos += sqiep.torsion2PowerBytes;
			sk.matBAcanToBA0Two[1][0].v = ibzFromBytes(barr, pos, sqiep.torsion2PowerBytes, false).v;
			pos += sqiep.torsion2PowerBytes;
			sk.matBAcanToBA0Two[1][1].v = ibzFromBytes(barr, pos, sqiep.torsion2PowerBytes, false).v;

			sqiep.fromHint.fromHint(sk.canonicalBasis, sk.curve, sqiep.torsionEvenPower, pk.hintPk);
			return sk;
		}

		/// <summary>
		/// Layout: eAuxA as Fp2, one byte each for backtracking and twoRespLength, four
		/// response-matrix entries of responseMatEntryBytes in row order, challCoeff in
		/// challCoeffBytes, then hintAux and hintChall. The small integers keep only their low 8
		/// bits. decodeLE reads the entries back as non-negative, so a negative entry returns as
		/// its two's-complement value.
		/// </summary>
		internal static byte[] signatureToBytes(Params sqiep, SQIsignSignature sqis)
		{
			byte[] barr = new byte[sqiep.signatureBytes];
			int off = 0;
			fp2ToBytes(sqiep, barr, off, sqis.eAuxA);
			off += sqiep.fp2EncodedBytes;
			barr[off++] = (byte)(sqis.backtracking & 0xFF);
			barr[off++] = (byte)(sqis.twoRespLength & 0xFF);

			encodeLE(barr, off, sqis.matBchallCanToBChall[0][0], sqiep.responseMatEntryBytes);
			off += sqiep.responseMatEntryBytes;
			encodeLE(barr, off, sqis.matBchallCanToBChall[0][1], sqiep.responseMatEntryBytes);
			off += sqiep.responseMatEntryBytes;
			encodeLE(barr, off, sqis.matBchallCanToBChall[1][0], sqiep.responseMatEntryBytes);
			off += sqiep.responseMatEntryBytes;
			encodeLE(barr, off, sqis.matBchallCanToBChall[1][1], sqiep.responseMatEntryBytes);
			off += sqiep.responseMatEntryBytes;

			encodeLE(barr, off, sqis.challCoeff, sqiep.challCoeffBytes);
			off += sqiep.challCoeffBytes;
			barr[off++] = (byte)(sqis.hintAux & 0xFF);
			barr[off++] = (byte)(sqis.hintChall & 0xFF);

			if (off != sqiep.signatureBytes)
			{
				String msg = "signatureToBytes: length mismatch " + off + " vs " + sqiep.signatureBytes;
				throw new java.lang.IllegalStateException(msg);
			}
			return barr;
		}

		/// <summary>
		/// Checks the length before any read, then decodes in the same order as signatureToBytes;
		/// the single-byte fields come back in 0..255.
		/// </summary>
		internal static void signatureFromBytes(Params sqiep, SQIsignSignature sqis, byte[] barr, int off)
		{
			if (barr.Length - off < sqiep.signatureBytes)
			{
				String msg = "signatureFromBytes: input too short, expected at least " + sqiep.signatureBytes
					+ " bytes from offset " + off;
				throw new java.lang.IllegalArgumentException(msg);
			}
			int pos = off;
			fp2FromBytes(sqiep, sqis.eAuxA, barr, pos);
			pos += sqiep.fp2EncodedBytes;
			sqis.backtracking = barr[pos++];
			sqis.twoRespLength = barr[pos++];

			sqis.matBchallCanToBChall[0][0] = decodeLE(barr, pos, sqiep.responseMatEntryBytes);
			pos += sqiep.responseMatEntryBytes;
			sqis.matBchallCanToBChall[0][1] = decodeLE(barr, pos, sqiep.responseMatEntryBytes);
			pos += sqiep.responseMatEntryBytes;
			sqis.matBchallCanToBChall[1][0] = decodeLE(barr, pos, sqiep.responseMatEntryBytes);
			pos += sqiep.responseMatEntryBytes;
			sqis.matBchallCanToBChall[1][1] = decodeLE(barr, pos, sqiep.responseMatEntryBytes);
			pos += sqiep.responseMatEntryBytes;

			sqis.challCoeff = decodeLE(barr, pos, sqiep.challCoeffBytes);
			pos += sqiep.challCoeffBytes;
			sqis.hintAux = barr[pos++];
			sqis.hintChall = barr[pos];
		}
	}
}
