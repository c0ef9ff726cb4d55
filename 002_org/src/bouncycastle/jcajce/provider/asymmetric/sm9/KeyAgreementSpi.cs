/*
 * Runs a two-step SM9 key agreement through the JCA KeyAgreement contract. Init stores this
 * party's exchange user key, the spec and a random source, and clears any earlier run. A non-final
 * doPhase takes the peer's public key, checks that it shares this party's hid and master public
 * key, starts a fresh SM9KeyExchange, and returns this party's ephemeral point as a key to send to
 * the peer. A final doPhase takes the peer's ephemeral and computes the agreed bytes, which
 * doCalcSecret hands out as a copy. The calls must come in that order: init, non-final phase,
 * final phase, then secret.
 */
using System.Linq;
using System.Runtime.CompilerServices;
using org.bouncycastle.crypto;
using org.bouncycastle.crypto.agreement;
using org.bouncycastle.crypto.@params;
using org.bouncycastle.jcajce.provider.asymmetric.util;
using org.bouncycastle.jcajce.provider.util;
using org.bouncycastle.jcajce.spec;
using org.bouncycastle.math.ec;
using org.bouncycastle.util;
using java.io;
using java.lang;
using java.security;
using java.security.spec;
using ikvm.runtime;

namespace org.bouncycastle.jcajce.provider.asymmetric.sm9
{
	/**
	 * SM9 key agreement. Initialise with the party's SM9 encryption user key from
	 * {@link SM9EncMasterPrivateKey#generateExchangeKeyPair} and an {@link SM9KeyExchangeSpec}; then
	 * doPhase(peerPublicKey, false) produces this party's ephemeral key, which must be sent to the
	 * peer, and doPhase(peerEphemeral, true) completes the agreement and yields the agreed secret
	 * (retrievable via generateSecret).
	 */
	public class KeyAgreementSpi
		: BaseAgreementSpi
	{
		private SM9EncPrivateKeyParameters key;
		private SM9KeyExchangeSpec spec;
		private SecureRandom random;
		/// <summary>
		/// Set by the non-final phase and reset to null by init, so the final phase refuses to run
		/// until an ephemeral has been generated for the current key.
		/// </summary>
		private SM9KeyExchange exchange;
		/// <summary>
		/// Agreed secret, or null until a final phase succeeds; doCalcSecret throws while it is
		/// null.
		/// </summary>
		private byte[] result;

		[global::IKVM.Attributes.ThrowsAttribute(new string[] { "java.security.InvalidKeyException" })]
		private Key startExchange(Key k)
		{
			if (!(k is BCSM9EncPublicKey))
			{
				throw new InvalidKeyException("SM9 key agreement requires the peer's public key from SM9EncMasterPublicKey.getUserPublicKey for the first phase");
			}
			SM9EncPublicKeyParameters peer = ((BCSM9EncPublicKey)k).getKeyParameters();
			// Both hids are narrowed to sbyte, so only their low eight bits are compared.
			if ((sbyte)peer.getHid() != (sbyte)key.getHid())
			{
				throw new InvalidKeyException("SM9 key agreement peer key hid does not match this party's key");
			}
			// Master public keys are compared by their encodings, so equal keys held in different
			// objects still match.
			if (!Arrays.areEqual(peer.getMasterPublicKey().getEncoded(), key.getMasterPublicKey().getEncoded()))
			{
				throw new InvalidKeyException("SM9 key agreement peer key is not under this party's master public key");
			}
			// Clearing the old secret here means doCalcSecret fails until this new exchange
			// completes, rather than returning the previous run's result.
			result = null;
			// The peer's identity and this party's initiator or responder role from the spec fix
			// the inputs for this run.
			exchange = new SM9KeyExchange(key, peer.getIdentity(), spec.isInitiator());
			ECPoint ephemeral = exchange.generateEphemeral(random);
			return new BCSM9ExchangeEphemeralPublicKey(ephemeral);
		}

		public KeyAgreementSpi()
			: base("SM9", null)
		{
		}

		[global::IKVM.Attributes.ThrowsAttribute(new string[] { "java.security.InvalidKeyException", "java.security.InvalidAlgorithmParameterException" })]
		protected internal override void doInitFromKey(Key k, AlgorithmParameterSpec aps, SecureRandom sr)
		{
			if (!(k is BCSM9EncPrivateKey))
			{
				throw new InvalidKeyException("SM9 key agreement requires a key-exchange user key from SM9EncMasterPrivateKey.generateExchangeKeyPair(identity)");
			}
			SM9EncPrivateKeyParameters priv = ((BCSM9EncPrivateKey)k).getKeyParameters();
			if (!priv.isExchangeKey())
			{
				throw new InvalidKeyException("SM9 key agreement requires a key-exchange user key from SM9EncMasterPrivateKey.generateExchangeKeyPair(identity)");
			}
			if (!(aps is SM9KeyExchangeSpec))
			{
				throw new InvalidAlgorithmParameterException("SM9 key agreement requires an SM9KeyExchangeSpec giving the role and the agreed key length");
			}
			key = priv;
			spec = (SM9KeyExchangeSpec)aps;
			// Uses sr when it is given, otherwise the registrar's default source.
			random = CryptoServicesRegistrar.getSecureRandom(sr);
			exchange = null;
			result = null;
		}

		[global::IKVM.Attributes.ThrowsAttribute(new string[] { "java.security.InvalidKeyException", "java.lang.IllegalStateException" })]
		protected internal override Key engineDoPhase(Key k, bool b)
		{
			bool last = b;
			if (key == null)
			{
				throw new IllegalStateException("SM9 key agreement not initialised");
			}

			// A non-final phase starts, or restarts, the exchange and returns this party's
			// ephemeral.
			if (!last)
			{
				return startExchange(k);
			}

			if (exchange == null)
			{
				throw new IllegalStateException("SM9 key agreement requires doPhase with the peer's public key before the peer's ephemeral");
			}

			if (!(k is BCSM9ExchangeEphemeralPublicKey))
			{
				throw new InvalidKeyException("SM9 key agreement requires the peer's ephemeral value for the last phase");
			}

			try
			{
				// The agreed length comes from the spec in bits. An IllegalArgumentException from
				// the calculation is rethrown as InvalidKeyException, so callers see a key error.
				result = exchange.calculateKey(spec.getKeyLengthBits(), ((BCSM9ExchangeEphemeralPublicKey)k).getPoint());
			}
			catch (IllegalArgumentException e)
			{
				throw SecurityExceptions.invalidKeyException(e.getMessage(), e);
			}

			// Returns null because the final phase yields no further key to send.
			return null;
		}

		protected internal override byte[] doCalcSecret()
		{
			if (result == null)
			{
				throw new IllegalStateException("SM9 key agreement not completed");
			}
			// Returns a copy, so a caller who changes the returned array cannot alter the stored
			// secret, and repeated calls give the same bytes.
			return Arrays.clone(result);
		}
	}
}
