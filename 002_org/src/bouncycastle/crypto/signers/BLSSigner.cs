using java.lang;
using org.bouncycastle.crypto.bls;
using org.bouncycastle.crypto.@params;
using org.bouncycastle.math.ec;
using org.bouncycastle.util;

namespace org.bouncycastle.crypto.signers
{
	/// <summary>
	/// Buffers all input until generateSignature or verifySignature, then hashes it to G2 under the
	/// DST. The buffer is wiped after every signing or check, whether it succeeds or fails.
	/// </summary>
	public class BLSSigner : global::java.lang.Object, global::org.bouncycastle.crypto.Signer
	{
		internal sealed class WipingBuffer : global::java.lang.Object
		{
			private byte[] buf = new byte[64];

			private int count;

			internal void wipeAndReset()
			{
				Arrays.fill(buf, 0, count, (byte)0);
				count = 0;
			}

			internal byte[] snapshot()
			{
				byte[] array = new byte[count];
				global::System.Array.Copy(buf, 0, array, 0, count);
				return array;
			}

			internal void write(byte b)
			{
				int n = (sbyte)b;
				ensureCapacity(longSize(count, 1));
				byte[] array = buf;
				int num = count;
				count = num + 1;
				array[num] = unchecked((byte)n);
			}

			internal void write(byte[] barr, int i1, int i2)
			{
				if (barr == null)
				{
					throw new global::java.lang.NullPointerException("input array must not be null");
				}
				// The sum is taken as long so that a large offset plus a large length cannot wrap
				// negative and slip past the check.
				if (i1 < 0 || i2 < 0 || (long)i1 + (long)i2 > barr.Length)
				{
					string message2 = new global::java.lang.StringBuilder().append("off=").append(i1).append(" len=").append(i2)
						.append(" in.length=")
						.append(barr.Length)
						.toString();
					throw new global::java.lang.IndexOutOfBoundsException(message2);
				}
				ensureCapacity(longSize(count, i2));
				global::System.Array.Copy(barr, i1, buf, count, i2);
				count += i2;
			}

			internal WipingBuffer()
			{
			}

			private static long longSize(int i1, int i2)
			{
				return (long)i1 + (long)i2;
			}

			private void ensureCapacity(long l)
			{
				if (l <= buf.Length)
				{
					return;
				}
				// The limit 2147483639 is checked on the long sum, so a count plus length that
				// overflows int is caught here before any allocation.
				if (l > 2147483639L)
				{
					throw new global::java.lang.OutOfMemoryError("BLSSigner buffer would exceed maximum array size");
				}
				int num = buf.Length;
				long num2;
				while (true)
				{
					if ((long)num >= l)
					{
						break;
					}
					// Capacity doubles from the current length, e.g. 64 to 128 to 256, and is
					// clamped to 2147483639 once doubling would pass it.
					num2 = (long)num << 1;
					if (num2 > 2147483639L)
					{
						num = 2147483639;
						break;
					}
					num = (int)num2;
				}
				byte[] array = new byte[num];
				global::System.Array.Copy(buf, 0, array, 0, count);
				// Zeroes the old array before dropping it, so no copy of the input is left behind
				// after growth.
				Arrays.fill(buf, 0, count, (byte)0);
				buf = array;
			}
		}

		private readonly byte[] dst;

		private readonly WipingBuffer buffer;

		private bool forSigning;

		private BLSPrivateKeyParameters privateKey;

		private BLSPublicKeyParameters publicKey;

		public virtual void reset()
		{
			buffer.wipeAndReset();
		}

		/// <param name="barr">
		/// must be non-null and must match the DST used when
		/// generating the signature.
		/// </param>
		public BLSSigner(byte[] barr)
		{
			buffer = new WipingBuffer();
			if (barr == null)
			{
				throw new global::java.lang.IllegalArgumentException("dst must not be null");
			}
			// The DST is cloned, so a caller changing its array later has no effect on hashing.
			dst = Arrays.clone(barr);
		}

		public BLSSigner()
			: this(BLS12_381BasicScheme.DST)
		{
		}

		public virtual void init(bool b, global::org.bouncycastle.crypto.CipherParameters cp)
		{
			int num = (b ? 1 : 0);
			forSigning = num != 0;
			// Clears the key for the other mode, so generateSignature and verifySignature each
			// refuse a signer set up for the opposite operation.
			if (num != 0)
			{
				if (!(cp is BLSPrivateKeyParameters))
				{
					throw new global::java.lang.IllegalArgumentException("signing requires a BLSPrivateKeyParameters");
				}
				privateKey = (BLSPrivateKeyParameters)cp;
				publicKey = null;
			}
			else
			{
				if (!(cp is BLSPublicKeyParameters))
				{
					throw new global::java.lang.IllegalArgumentException("verification requires a BLSPublicKeyParameters");
				}
				privateKey = null;
				publicKey = (BLSPublicKeyParameters)cp;
			}
			// Any input buffered before init is discarded.
			reset();
		}

		/// <summary>
		/// Buffer a single raw input byte. The byte is widened to int
		/// and stored back as its low 8 bits.
		/// </summary>
		public virtual void update(byte b)
		{
			int n = (sbyte)b;
			buffer.write(unchecked((byte)n));
		}

		public virtual void update(byte[] barr, int i1, int i2)
		{
			if (barr == null)
			{
				throw new global::java.lang.NullPointerException("input must not be null");
			}
			buffer.write(barr, i1, i2);
		}

		/// <returns>
		/// 96-byte canonical G2 signature encoding.
		/// </returns>
		/// <exception cref="T:org.bouncycastle.crypto.CryptoException"></exception>
		[global::IKVM.Attributes.Throws(new string[] { "org.bouncycastle.crypto.CryptoException" })]
		public virtual byte[] generateSignature()
		{
			if (!forSigning || privateKey == null)
			{
				throw new global::java.lang.IllegalStateException("BLSSigner not initialised for signing");
			}
			// Hashing works on a copy of exactly count bytes. The copy is zeroed after use, like
			// the buffer.
			byte[] array = buffer.snapshot();
			bool flag = false;
			byte[] result;
			try
			{
				BLS12_381G2HashToCurve hashToCurve = new BLS12_381G2HashToCurve(dst);
				BLS12_381G2Point point = hashToCurve.hashToCurve(array);
				BLS12_381G2Point point2 = point.constantTimeMultiply(privateKey.getSecret());
				result = BLS12_381Serialization.compressG2(point2);
				flag = true;
			}
			finally
			{
				// On an exception the snapshot and buffer are wiped here; on success the same wipe
				// runs after the try.
				if (!flag)
				{
					Arrays.fill(array, (byte)0);
					reset();
				}
			}
			Arrays.fill(array, (byte)0);
			reset();
			return result;
		}

		public virtual bool verifySignature(byte[] barr)
		{
			if (forSigning || publicKey == null)
			{
				throw new global::java.lang.IllegalStateException("BLSSigner not initialised for verification");
			}
			try
			{
				BLS12_381G2Point signaturePoint;
				try
				{
					signaturePoint = BLS12_381Serialization.decompressG2(barr);
				}
				catch (global::java.lang.IllegalArgumentException)
				{
					// Undecodable signature bytes return false instead of throwing. The outer
					// finally still wipes the buffer.
					return false;
				}
				ECPoint publicPoint = publicKey.getPublicPoint();
				// The point at infinity and points outside the G2 subgroup are rejected before
				// pairing, so a malformed signature returns false rather than passing the
				// equation.
				if (signaturePoint.isInfinity() || !BLS12_381SubgroupCheck.isInG2Subgroup(signaturePoint))
				{
					return false;
				}
				byte[] array = buffer.snapshot();
				try
				{
					BLS12_381G2HashToCurve hashToCurve = new BLS12_381G2HashToCurve(dst);
					BLS12_381G2Point point = hashToCurve.hashToCurve(array);
					ECCurve curve = BLS12_381G1.createCurve();
					ECPoint g = BLS12_381G1.getGenerator(curve);
					// Checks e(g, sig) * e(-pk, H(m)) == 1, which is e(g, sig) == e(pk, H(m)). One
					// multi-pairing does the work of comparing two pairings.
					Fp12Element pairing = BLS12_381Pairing.multiPair(new ECPoint[2] { g, publicPoint.negate() }, new BLS12_381G2Point[2] { signaturePoint, point });
					return Fp12Element.ONE.equals(pairing);
				}
				finally
				{
					Arrays.fill(array, (byte)0);
				}
			}
			finally
			{
				reset();
			}
		}
	}
}
