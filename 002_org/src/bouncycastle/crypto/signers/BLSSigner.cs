/*
 * Signs and verifies BLS signatures over BLS12-381, with signatures in G2. Message bytes collect
 * in a growable buffer that is zeroed whenever it is reset or reallocated. init picks signing or
 * verification, stores the matching key and clears the buffer, and update calls append to it.
 * generateSignature hashes the buffered message to a G2 point under the domain separation tag,
 * multiplies it by the secret and compresses it. verifySignature decompresses the signature,
 * rejects infinity and points outside the subgroup, and compares a pairing product with one. Once
 * past their state checks, both finishing calls reset the buffer, so each signature covers only
 * what was written since the last init or finish.
 */
using java.lang;
using org.bouncycastle.crypto.bls;
using org.bouncycastle.crypto.@params;
using org.bouncycastle.math.ec;
using org.bouncycastle.util;

namespace org.bouncycastle.crypto.signers
{
	public class BLSSigner : global::java.lang.Object, global::org.bouncycastle.crypto.Signer
	{
		/// <summary>
		/// Byte accumulator that starts at 64 bytes, where count marks how many leading bytes hold
		/// message data.
		/// </summary>
		internal sealed class WipingBuffer : global::java.lang.Object
		{
			private byte[] buf = new byte[64];

			private int count;

			internal void wipeAndReset()
			{
				// Writes only move count forward and grown arrays start zeroed, so every byte past
				// count is already zero and wiping the prefix clears the whole message.
				Arrays.fill(buf, 0, count, (byte)0);
				count = 0;
			}

			internal byte[] snapshot()
			{
				// Returns a fresh array that the caller owns and wipes after use.
				byte[] copy = new byte[count];
				global::System.Array.Copy(buf, 0, copy, 0, count);
				return copy;
			}

			internal void write(byte value)
			{
				// Widening to sbyte and casting back leaves the stored byte unchanged.
				int widened = (sbyte)value;
				ensureCapacity(longSize(count, 1));
				byte[] target = buf;
				int index = count;
				count = index + 1;
				target[index] = unchecked((byte)widened);
			}

			internal void write(byte[] input, int offset, int length)
			{
				if (input == null)
				{
					throw new global::java.lang.NullPointerException("input array must not be null");
				}
				// The long sum keeps a large offset plus length from wrapping negative and
				// slipping past the bounds check.
				if (offset < 0 || length < 0 || (long)offset + (long)length > input.Length)
				{
					string message = new global::java.lang.StringBuilder().append("off=").append(offset).append(" len=").append(length)
						.append(" in.length=")
						.append(input.Length)
						.toString();
					throw new global::java.lang.IndexOutOfBoundsException(message);
				}
				ensureCapacity(longSize(count, length));
				global::System.Array.Copy(input, offset, buf, count, length);
				count += length;
			}

			internal WipingBuffer()
			{
			}

			private static long longSize(int current, int extra)
			{
				return (long)current + (long)extra;
			}

			private void ensureCapacity(long required)
			{
				if (required <= buf.Length)
				{
					return;
				}
				if (required > 2147483639L)
				{
					throw new global::java.lang.OutOfMemoryError("BLSSigner buffer would exceed maximum array size");
				}
				int capacity = buf.Length;
				long doubled;
				// Doubles until the required size fits: at capacity 64 with 200 required, it goes
				// 128, then 256. If doubling passes the cap it clamps to the cap, which still
				// covers required because of the check above.
				while (true)
				{
					if ((long)capacity >= required)
					{
						break;
					}
					doubled = (long)capacity << 1;
					if (doubled > 2147483639L)
					{
						capacity = 2147483639;
						break;
					}
					capacity = (int)doubled;
				}
				byte[] grown = new byte[capacity];
				global::System.Array.Copy(buf, 0, grown, 0, count);
				// The old array is zeroed before it is dropped so no copy of the message lingers.
				Arrays.fill(buf, 0, count, (byte)0);
				buf = grown;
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

		/// <param name="domainSeparationTag">
		/// must be non-null and must match the DST used when
		/// generating the signature.
		/// </param>
		public BLSSigner(byte[] domainSeparationTag)
		{
			buffer = new WipingBuffer();
			if (domainSeparationTag == null)
			{
				throw new global::java.lang.IllegalArgumentException("dst must not be null");
			}
			// Cloning keeps later changes to the caller's array from altering the tag.
			dst = Arrays.clone(domainSeparationTag);
		}

		public BLSSigner()
			: this(BLS12_381BasicScheme.DST)
		{
		}

		public virtual void init(bool signing, global::org.bouncycastle.crypto.CipherParameters parameters)
		{
			int signingFlag = (signing ? 1 : 0);
			forSigning = signingFlag != 0;
			if (signingFlag != 0)
			{
				if (!(parameters is BLSPrivateKeyParameters))
				{
					throw new global::java.lang.IllegalArgumentException("signing requires a BLSPrivateKeyParameters");
				}
				privateKey = (BLSPrivateKeyParameters)parameters;
				// Clearing the other key makes a finishing call for the opposite mode fail its
				// state check.
				publicKey = null;
			}
			else
			{
				if (!(parameters is BLSPublicKeyParameters))
				{
					throw new global::java.lang.IllegalArgumentException("verification requires a BLSPublicKeyParameters");
				}
				privateKey = null;
				publicKey = (BLSPublicKeyParameters)parameters;
			}
			// Discards bytes buffered under any earlier init.
			reset();
		}

		/// <summary>
		/// Buffer a single raw input byte. The byte is widened to int
		/// and stored back as its low 8 bits.
		/// </summary>
		public virtual void update(byte input)
		{
			int widened = (sbyte)input;
			buffer.write(unchecked((byte)widened));
		}

		public virtual void update(byte[] input, int offset, int length)
		{
			if (input == null)
			{
				throw new global::java.lang.NullPointerException("input must not be null");
			}
			buffer.write(input, offset, length);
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
			byte[] message = buffer.snapshot();
			bool succeeded = false;
			byte[] result;
			try
			{
				BLS12_381G2HashToCurve hashToCurve = new BLS12_381G2HashToCurve(dst);
				BLS12_381G2Point point = hashToCurve.hashToCurve(message);
				BLS12_381G2Point signaturePoint = point.constantTimeMultiply(privateKey.getSecret());
				result = BLS12_381Serialization.compressG2(signaturePoint);
				succeeded = true;
			}
			finally
			{
				// On an exception the message copy and buffer are wiped here and the exception
				// propagates; on success the same cleanup runs below.
				if (!succeeded)
				{
					Arrays.fill(message, (byte)0);
					reset();
				}
			}
			Arrays.fill(message, (byte)0);
			reset();
			return result;
		}

		public virtual bool verifySignature(byte[] signature)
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
					signaturePoint = BLS12_381Serialization.decompressG2(signature);
				}
				catch (global::java.lang.IllegalArgumentException)
				{
					// A malformed encoding counts as a failed verification instead of raising an
					// exception.
					return false;
				}
				ECPoint publicPoint = publicKey.getPublicPoint();
				if (signaturePoint.isInfinity() || !BLS12_381SubgroupCheck.isInG2Subgroup(signaturePoint))
				{
					return false;
				}
				byte[] message = buffer.snapshot();
				try
				{
					BLS12_381G2HashToCurve hashToCurve = new BLS12_381G2HashToCurve(dst);
					BLS12_381G2Point point = hashToCurve.hashToCurve(message);
					ECCurve curve = BLS12_381G1.createCurve();
					ECPoint g = BLS12_381G1.getGenerator(curve);
					// The product e(g, sig)·e(−pk, H(m)) equals one exactly when e(g, sig) = e(pk,
					// H(m)), which checks both pairings in a single multi-pairing.
					Fp12Element pairing = BLS12_381Pairing.multiPair(new ECPoint[2] { g, publicPoint.negate() }, new BLS12_381G2Point[2] { signaturePoint, point });
					return Fp12Element.ONE.equals(pairing);
				}
				finally
				{
					Arrays.fill(message, (byte)0);
				}
			}
			finally
			{
				// Resets on every path, including the early false returns.
				reset();
			}
		}
	}
}
