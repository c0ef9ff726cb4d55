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
		private readonly SM9EncPrivateKeyParameters key;
		private readonly byte[] peerIdentity;
		private readonly bool initiator;

		private global::java.math.BigInteger ephemeralScalar;
		private ECPoint ephemeralPoint;
		private Fp12 g1;
		private Fp12 g2;
		private Fp12 g3;
		private byte[] identityA;
		private byte[] identityB;
		private byte[] raBytes;
		private byte[] rbBytes;

		public SM9KeyExchange(SM9EncPrivateKeyParameters smepkp, byte[] barr, bool b)
		{
			bool flag = b;

			if (!smepkp.isExchangeKey())
			{
				throw new global::java.lang.IllegalArgumentException("SM9 key exchange requires a key-exchange user key from generateExchangeKey");
			}

			key = smepkp;
			peerIdentity = barr;
			initiator = flag;
		}

		public virtual byte[] calculateKey(int i, ECPoint ecp)
		{
			if (i <= 0)
			{
				throw new global::java.lang.IllegalArgumentException("klenBits must be positive");
			}
			if ((object)ephemeralPoint == null)
			{
				throw new global::java.lang.IllegalStateException("generateEphemeral must be called first");
			}

			ECPoint eCPoint = ecp.normalize();
			// Reject the identity point and off-curve input before it reaches the pairing.
			if (eCPoint.isInfinity() || !eCPoint.isValid())
			{
				throw new global::java.lang.IllegalArgumentException("invalid SM9 peer ephemeral point");
			}

			global::java.math.BigInteger bigInteger = ephemeralScalar;
			Fp12 fp = key.getMasterPublicKey().pairingWithP2();
			SM9G2Point privatePoint = key.getPrivatePoint();
			// Each side fills g1, g2 and g3 in a role-dependent order so both sides end up with
			// the same three values. For example, the initiator's fp^r matches the responder's
			// pairing with the initiator's point.
			if (initiator)
			{
				g1 = fp.powSecure(bigInteger);
				g2 = SM9Pairing.pairing(eCPoint, privatePoint);
				g3 = g2.powSecure(bigInteger);
			}
			else
			{
				g1 = SM9Pairing.pairing(eCPoint, privatePoint);
				g2 = fp.powSecure(bigInteger);
				g3 = g1.powSecure(bigInteger);
			}

			// Identities and points are always ordered initiator first, whatever the local role,
			// so both sides feed identical bytes to the KDF.
			identityA = !initiator ? peerIdentity : key.getIdentity();
			identityB = !initiator ? key.getIdentity() : peerIdentity;
			ECPoint eCPoint2 = !initiator ? eCPoint : ephemeralPoint;
			ECPoint eCPoint3 = !initiator ? ephemeralPoint : eCPoint;
			raBytes = SM9Curve.g1ToBytes(eCPoint2);
			rbBytes = SM9Curve.g1ToBytes(eCPoint3);

			global::java.io.ByteArrayOutputStream ba = new global::java.io.ByteArrayOutputStream();
			write(ba, identityA);
			write(ba, identityB);
			write(ba, raBytes);
			write(ba, rbBytes);
			write(ba, SM9Pairing.toBytes(g1));
			write(ba, SM9Pairing.toBytes(g2));
			write(ba, SM9Pairing.toBytes(g3));
			return SM9Sm3.kdf(ba.toByteArray(), i);
		}

		public virtual ECPoint generateEphemeral(global::java.security.SecureRandom sr)
		{
			ECPoint eCPoint = key.getMasterPublicKey().recipientPoint(peerIdentity, (byte)(sbyte)key.getHid());

			global::java.security.SecureRandom secureRandom = CryptoServicesRegistrar.getSecureRandom(sr);
			// The scalar is drawn from [1, N-1], never zero.
			ephemeralScalar = BigIntegers.createRandomInRange(ECConstants.ONE, SM9Curve.N.subtract(ECConstants.ONE), secureRandom);
			ephemeralPoint = SM9Curve.multiplySecure(eCPoint, ephemeralScalar).normalize();
			return ephemeralPoint;
		}

		private byte[] confirmation(byte b)
		{
			int num = (sbyte)b;

			// This needs calculateKey to have run first, because it uses g1..g3 and the ordered
			// identities.
			if (g1 == null)
			{
				throw new global::java.lang.IllegalStateException("calculateKey must be called first");
			}

			SM3Digest sM3Digest = new SM3Digest();
			update(sM3Digest, SM9Pairing.toBytes(g2));
			update(sM3Digest, SM9Pairing.toBytes(g3));
			update(sM3Digest, identityA);
			update(sM3Digest, identityB);
			update(sM3Digest, raBytes);
			update(sM3Digest, rbBytes);
			byte[] array = new byte[32];
			sM3Digest.doFinal(array, 0);
			// doFinal also resets the digest, so the outer hash starts fresh here. Its input is
			// the tag byte, then g1, then the 32-byte inner hash.
			sM3Digest.update((byte)num);
			update(sM3Digest, SM9Pairing.toBytes(g1));
			update(sM3Digest, array);
			byte[] array2 = new byte[32];
			sM3Digest.doFinal(array2, 0);
			return array2;
		}

		private static void write(global::java.io.ByteArrayOutputStream baos, byte[] barr)
		{
			baos.write(barr, 0, barr.Length);
		}

		private static void update(SM3Digest smd, byte[] barr)
		{
			smd.update(barr, 0, barr.Length);
		}

		public virtual byte[] getResponderConfirmation()
		{
			// The tag is 0x82 for the responder's value and 0x83 for the initiator's, so the two
			// confirmations always differ.
			return confirmation(unchecked((byte)(-126)));
		}

		public virtual byte[] getInitiatorConfirmation()
		{
			return confirmation(unchecked((byte)(-125)));
		}
	}
}
