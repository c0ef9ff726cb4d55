/*
 * Generates keys, validates keys, signs and verifies for a scheme with G1 public keys and G2
 * signatures, with every message hashed to G2 under the fixed DST. keyGen derives a secret scalar
 * in [1, ORDER) by repeated HKDF. skToPk multiplies the G1 generator by that scalar, and sign
 * multiplies the hashed message point. verify checks a two-term pairing product. aggregateVerify
 * validates the inputs, rejects repeated messages, hashes each message and hands the points to
 * BLS12_381Aggregation.aggregateVerifyHashed.
 */
using org.bouncycastle.crypto.digests;
using org.bouncycastle.crypto.generators;
using org.bouncycastle.crypto.@params;
using org.bouncycastle.math.ec;
using org.bouncycastle.util;
using java.lang;
using java.math;

namespace org.bouncycastle.crypto.bls
{
	public class BLS12_381BasicScheme : Object
	{
		/// <summary>
		/// Every hashToCurve call here uses this tag, so signing and verifying only agree under the
		/// same bytes.
		/// </summary>
		public static readonly byte[] DST = Strings.toUTF8ByteArray("BLS_SIG_BLS12381G2_XMD:SHA-256_SSWU_RO_NUL_");

		/// <summary>
		/// This value is hashed before its first use, so the first HKDF salt is SHA-256 of these
		/// bytes.
		/// </summary>
		private static readonly byte[] KEYGEN_SALT_INIT = Strings.toUTF8ByteArray("BLS-SIG-KEYGEN-SALT-");

		/// <summary>
		/// The checks run from cheapest to costliest and end with the subgroup test. A null point,
		/// the identity, a point on a curve with different parameters or an invalid point each
		/// return false.
		/// </summary>
		public static bool keyValidate(ECPoint publicKey)
		{
			if (publicKey == null || publicKey.isInfinity())
			{
				return false;
			}
			if (!BLS12_381G1.isCanonicalCurve(publicKey.getCurve()))
			{
				return false;
			}
			if (!publicKey.isValid())
			{
				return false;
			}
			return BLS12_381SubgroupCheck.isInG1Subgroup(publicKey);
		}

		/// <summary>
		/// Only scalars in [1, ORDER-1] are accepted. Zero would give the identity point, which
		/// keyValidate rejects.
		/// </summary>
		public static ECPoint skToPk(BigInteger secretKey)
		{
			if (secretKey == null || secretKey.signum() <= 0 || secretKey.compareTo(BLS12_381G1.ORDER) >= 0)
			{
				throw new IllegalArgumentException("invalid secret key");
			}
			ECCurve curve = BLS12_381G1.createCurve();
			return BLS12_381G1.constantTimeMultiply(BLS12_381G1.getGenerator(curve), secretKey);
		}

		/// <summary>
		/// IKM must be at least 32 bytes, and a null keyInfo counts as empty. HKDF gets IKM
		/// followed by a zero byte, and an info of keyInfo followed by the bytes 0 and 48. The 48
		/// matches the okm length.
		/// </summary>
		public static BigInteger keyGen(byte[] ikm, byte[] keyInfo)
		{
			if (ikm == null || ikm.Length < 32)
			{
				throw new IllegalArgumentException("IKM must be at least 32 bytes");
			}
			if (keyInfo == null)
			{
				keyInfo = new byte[0];
			}
			byte[] ikmPadded = Arrays.append(ikm, 0);
			byte[] keyInfoPadded = Arrays.append(keyInfo, 0);
			byte[] info = Arrays.append(keyInfoPadded, 48);
			byte[] salt = KEYGEN_SALT_INIT;
			BigInteger order = BLS12_381G1.ORDER;
			byte[] okm = new byte[48];
			try
			{
				// Each of up to 16 attempts first rehashes the salt. Attempt 1 uses SHA256(init)
				// and attempt 2 uses SHA256(SHA256(init)), so a zero candidate is retried with a
				// new salt.
				for (int i = 0; i < 16; i++)
				{
					salt = sha256(salt);
					HKDFBytesGenerator hkdf = new HKDFBytesGenerator(SHA256Digest.newInstance());
					hkdf.init(new HKDFParameters(ikmPadded, salt, info));
					hkdf.generateBytes(okm, 0, 48);
					// The 48 bytes are read as an unsigned big-endian number and reduced, which
					// gives a value in [0, ORDER). Only zero is rejected.
					BigInteger candidate = new BigInteger(1, okm).mod(order);
					if (candidate.signum() != 0)
					{
						BigInteger result = candidate;
						// The buffers are wiped before returning. The finally block wipes them
						// again on the throw path.
						Arrays.fill(okm, 0);
						Arrays.fill(ikmPadded, 0);
						return result;
					}
				}
				throw new IllegalStateException("KeyGen failed to produce a non-zero secret key");
			}
			finally
			{
				Arrays.fill(okm, 0);
				Arrays.fill(ikmPadded, 0);
			}
		}

		/// <summary>
		/// Uses a fresh digest for each call and returns an output of the digest's size.
		/// </summary>
		private static byte[] sha256(byte[] input)
		{
			SavableDigest digest = SHA256Digest.newInstance();
			((Digest)digest).update(input, 0, input.Length);
			byte[] output = new byte[digest.getDigestSize()];
			digest.doFinal(output, 0);
			return output;
		}

		private BLS12_381BasicScheme()
		{
		}

		/// <summary>
		/// Signing is deterministic: the same key and message always give the same point. The key
		/// range check matches skToPk.
		/// </summary>
		public static BLS12_381G2Point sign(BigInteger secretKey, byte[] message)
		{
			if (secretKey == null || secretKey.signum() <= 0 || secretKey.compareTo(BLS12_381G1.ORDER) >= 0)
			{
				throw new IllegalArgumentException("invalid secret key");
			}
			BLS12_381G2HashToCurve hashToCurve = new BLS12_381G2HashToCurve(DST);
			BLS12_381G2Point messagePoint = hashToCurve.hashToCurve(message);
			return messagePoint.constantTimeMultiply(secretKey);
		}

		/// <summary>
		/// A null message throws, while every other failure returns false.
		/// </summary>
		public static bool verify(ECPoint publicKey, byte[] message, BLS12_381G2Point signature)
		{
			if (message == null)
			{
				throw new NullPointerException("message must not be null");
			}
			if (!keyValidate(publicKey))
			{
				return false;
			}
			if (signature == null || signature.isInfinity())
			{
				return false;
			}
			if (!BLS12_381SubgroupCheck.isInG2Subgroup(signature))
			{
				return false;
			}
			ECCurve curve = BLS12_381G1.createCurve();
			ECPoint generator = BLS12_381G1.getGenerator(curve);
			BLS12_381G2HashToCurve hashToCurve = new BLS12_381G2HashToCurve(DST);
			BLS12_381G2Point messagePoint = hashToCurve.hashToCurve(message);
			ECPoint negatedKey = publicKey.negate();
			// e(g, sig)·e(-pk, H(m)) equals one exactly when e(g, sig) equals e(pk, H(m)).
			Fp12Element pairing = BLS12_381Pairing.multiPair(new ECPoint[]
			{
				generator,
				negatedKey
			}, new BLS12_381G2Point[]
			{
				signature,
				messagePoint
			});
			return Fp12Element.ONE.equals(pairing);
		}

		/// <summary>
		/// A null array, mismatched lengths or empty arrays return false. A null entry throws with
		/// its index.
		/// </summary>
		public static bool aggregateVerify(ECPoint[] publicKeys, byte[][] messages, BLS12_381G2Point signature)
		{
			if (publicKeys == null || messages == null || publicKeys.Length != messages.Length || publicKeys.Length == 0)
			{
				return false;
			}
			for (int i = 0; i < messages.Length; i++)
			{
				if (publicKeys[i] == null)
				{
					throw new NullPointerException(new StringBuilder().append("pks[").append(i).append("] must not be null")
						.toString());
				}
				if (messages[i] == null)
				{
					throw new NullPointerException(new StringBuilder().append("messages[").append(i)
						.append("] must not be null")
						.toString());
				}
			}
			// Byte-equal messages are rejected pairwise even under different keys. Grouping in the
			// aggregation code then merges only distinct messages whose hashed points are equal.
			for (int i = 0; i < messages.Length; i++)
			{
				for (int j = i + 1; j < messages.Length; j++)
				{
					if (Arrays.areEqual(messages[i], messages[j]))
					{
						return false;
					}
				}
			}
			BLS12_381G2HashToCurve hashToCurve = new BLS12_381G2HashToCurve(DST);
			BLS12_381G2Point[] messagePoints = new BLS12_381G2Point[publicKeys.Length];
			for (int i = 0; i < publicKeys.Length; i++)
			{
				// The first invalid key returns false before any of the remaining messages are
				// hashed.
				if (!keyValidate(publicKeys[i]))
				{
					return false;
				}
				messagePoints[i] = hashToCurve.hashToCurve(messages[i]);
			}
			return BLS12_381Aggregation.aggregateVerifyHashed(publicKeys, messagePoints, signature);
		}
	}
}
