/*
 * Runs one side of a two-party SM9 identity-based key agreement built on pairings. A caller first
 * calls generateEphemeral and sends the returned point to the peer. It then passes the peer's
 * point to calculateKey, which computes three pairing values and the ordered identities and
 * points, keeps them in fields, and feeds them to an SM3-based KDF. The confirmation getters hash
 * those same stored fields, so they work only after calculateKey. Call order is checked through
 * null fields: ephemeralPoint guards calculateKey and g1 guards confirmation.
 */
using System;

using org.bouncycastle.crypto.digests;
using org.bouncycastle.crypto.generators;
using org.bouncycastle.crypto.@params;
using org.bouncycastle.math.ec;
using org.bouncycastle.math.ec.sm9;
using org.bouncycastle.util;

namespace org.bouncycastle.crypto.agreement
{
	public class SM9KeyExchange
		: global::java.lang.Object
	{
		/// <summary>
		/// Must be a key-exchange key, since the constructor rejects any other. Its master public
		/// key and private point feed both the ephemeral and the pairings.
		/// </summary>
		private readonly SM9EncPrivateKeyParameters key;
		private readonly byte[] peerIdentity;
		private readonly bool initiator;

		/// <summary>
		/// Random scalar set by generateEphemeral and reused as the exponent in calculateKey.
		/// </summary>
		private global::java.math.BigInteger ephemeralScalar;
		private ECPoint ephemeralPoint;
		private Fp12 g1;
		private Fp12 g2;
		private Fp12 g3;
		/// <summary>
		/// The A fields always hold the initiator's values and the B fields the responder's,
		/// whatever this instance's role, so both sides hash identical bytes.
		/// </summary>
		private byte[] identityA;
		private byte[] identityB;
		private byte[] raBytes;
		private byte[] rbBytes;

		public SM9KeyExchange(SM9EncPrivateKeyParameters privateKey, byte[] otherIdentity, bool isInitiator)
		{
			if (!privateKey.isExchangeKey())
			{
				throw new global::java.lang.IllegalArgumentException("SM9 key exchange requires a key-exchange user key from generateExchangeKey");
			}

			key = privateKey;
			peerIdentity = otherIdentity;
			initiator = isInitiator;
		}

		public virtual byte[] calculateKey(int klenBits, ECPoint peerEphemeral)
		{
			if (klenBits <= 0)
			{
				throw new global::java.lang.IllegalArgumentException("klenBits must be positive");
			}
			if ((object)ephemeralPoint == null)
			{
				throw new global::java.lang.IllegalStateException("generateEphemeral must be called first");
			}

			// Normalizing first gives an affine point, and points at infinity or points failing
			// isValid are rejected before any pairing is computed.
			ECPoint peerPoint = peerEphemeral.normalize();
			if (peerPoint.isInfinity() || !peerPoint.isValid())
			{
				throw new global::java.lang.IllegalArgumentException("invalid SM9 peer ephemeral point");
			}

			global::java.math.BigInteger scalar = ephemeralScalar;
			Fp12 publicPairing = key.getMasterPublicKey().pairingWithP2();
			SM9G2Point privatePoint = key.getPrivatePoint();
			// Each side fills g1, g2 and g3 in a role-dependent order so both sides end up with
			// the same three values. For example, the initiator's publicPairing^r matches the responder's
			// pairing with the initiator's point.
			if (initiator)
			{
				g1 = publicPairing.powSecure(scalar);
				g2 = SM9Pairing.pairing(peerPoint, privatePoint);
				g3 = g2.powSecure(scalar);
			}
			else
			{
				g1 = SM9Pairing.pairing(peerPoint, privatePoint);
				g2 = publicPairing.powSecure(scalar);
				g3 = g1.powSecure(scalar);
			}

			// For example, on the responder identityA is the peer's identity and pointA is the
			// peer's ephemeral, which matches what the initiator takes from its own values.
			identityA = !initiator ? peerIdentity : key.getIdentity();
			identityB = !initiator ? key.getIdentity() : peerIdentity;
			ECPoint pointA = !initiator ? peerPoint : ephemeralPoint;
			ECPoint pointB = !initiator ? ephemeralPoint : peerPoint;
			raBytes = SM9Curve.g1ToBytes(pointA);
			rbBytes = SM9Curve.g1ToBytes(pointB);

			// Both sides must concatenate IDA, IDB, RA, RB, g1, g2 and g3 in this order, or the
			// derived keys differ. klenBits sets the output length in bits.
			global::java.io.ByteArrayOutputStream kdfInput = new global::java.io.ByteArrayOutputStream();
			write(kdfInput, identityA);
			write(kdfInput, identityB);
			write(kdfInput, raBytes);
			write(kdfInput, rbBytes);
			write(kdfInput, SM9Pairing.toBytes(g1));
			write(kdfInput, SM9Pairing.toBytes(g2));
			write(kdfInput, SM9Pairing.toBytes(g3));
			return SM9Sm3.kdf(kdfInput.toByteArray(), klenBits);
		}

		public virtual ECPoint generateEphemeral(global::java.security.SecureRandom random)
		{
			// The ephemeral is built on the point derived from the peer's identity and this key's
			// hid, not on a fixed generator.
			ECPoint peerPoint = key.getMasterPublicKey().recipientPoint(peerIdentity, (byte)(sbyte)key.getHid());

			global::java.security.SecureRandom secureRandom = CryptoServicesRegistrar.getSecureRandom(random);
			// The range runs from 1 to N-1, so the scalar is never zero. Calling this method again
			// replaces the stored scalar and point.
			ephemeralScalar = BigIntegers.createRandomInRange(ECConstants.ONE, SM9Curve.N.subtract(ECConstants.ONE), secureRandom);
			ephemeralPoint = SM9Curve.multiplySecure(peerPoint, ephemeralScalar).normalize();
			return ephemeralPoint;
		}

		private byte[] confirmation(byte tag)
		{
			int tagValue = (sbyte)tag;

			if (g1 == null)
			{
				throw new global::java.lang.IllegalStateException("calculateKey must be called first");
			}

			SM3Digest digest = new SM3Digest();
			update(digest, SM9Pairing.toBytes(g2));
			update(digest, SM9Pairing.toBytes(g3));
			update(digest, identityA);
			update(digest, identityB);
			update(digest, raBytes);
			update(digest, rbBytes);
			byte[] innerHash = new byte[32];
			// doFinal resets the SM3 digest, so the outer hash below covers only the tag, g1 and
			// this 32-byte inner hash.
			digest.doFinal(innerHash, 0);
			digest.update((byte)tagValue);
			update(digest, SM9Pairing.toBytes(g1));
			update(digest, innerHash);
			byte[] outerHash = new byte[32];
			digest.doFinal(outerHash, 0);
			return outerHash;
		}

		private static void write(global::java.io.ByteArrayOutputStream output, byte[] data)
		{
			output.write(data, 0, data.Length);
		}

		private static void update(SM3Digest digest, byte[] data)
		{
			digest.update(data, 0, data.Length);
		}

		/// <summary>
		/// Responder and initiator pass different tags, so the two confirmation values differ even
		/// though each side can compute both.
		/// </summary>
		public virtual byte[] getResponderConfirmation()
		{
			return confirmation(unchecked((byte)(-126)));
		}

		public virtual byte[] getInitiatorConfirmation()
		{
			return confirmation(unchecked((byte)(-125)));
		}
	}
}
