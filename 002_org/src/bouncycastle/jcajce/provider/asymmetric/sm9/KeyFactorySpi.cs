/*
 * Converts SM9 keys between encoded key specs and provider key objects. Public keys are read from
 * X.509 SubjectPublicKeyInfo and master private keys from PKCS#8, and the algorithm OID picks the
 * signing or encryption variant. User private keys are built only from SM9SigUserPrivateKeySpec or
 * SM9EncUserPrivateKeySpec, because decoding them also needs the master public key and identity
 * those specs carry. Parse and decode failures are reported as InvalidKeySpecException.
 * engineGetKeySpec goes the other way, producing specs that engineGeneratePrivate and
 * engineGeneratePublic accept again.
 */
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using org.bouncycastle.asn1;
using org.bouncycastle.asn1.gm;
using org.bouncycastle.asn1.pkcs;
using org.bouncycastle.asn1.x509;
using org.bouncycastle.crypto;
using org.bouncycastle.crypto.@params;
using org.bouncycastle.jcajce.interfaces;
using org.bouncycastle.jcajce.provider.util;
using org.bouncycastle.jcajce.spec;
using java.io;
using java.lang;
using java.security;
using java.security.spec;
using ikvm.runtime;

namespace org.bouncycastle.jcajce.provider.asymmetric.sm9
{
	/**
	 * KeyFactory for SM9 keys.
	 * <p>
	 * Public keys are the X.509 SubjectPublicKeyInfo of the signing or encryption master public key.
	 * Master private keys are PKCS#8 encoded with a 32 octet private value.
	 * <p>
	 * User private keys cannot be decoded standalone: an SM9SigUserPrivateKeySpec or
	 * SM9EncUserPrivateKeySpec must carry the matching master public key and the identity.
	 */
	public class KeyFactorySpi
		: java.security.KeyFactorySpi
	{
		/// <summary>
		/// Matches the six provider SM9 key classes; translateKey and the generic X.509 and PKCS#8
		/// branches of getKeySpec accept only these.
		/// </summary>
		private static bool isSM9(Key k)
		{
			return k is BCSM9SigMasterPublicKey
				|| k is BCSM9SigMasterPrivateKey
				|| k is BCSM9SigPrivateKey
				|| k is BCSM9EncMasterPublicKey
				|| k is BCSM9EncMasterPrivateKey
				|| k is BCSM9EncPrivateKey;
		}

		[global::IKVM.Attributes.ThrowsAttribute(new string[] { "java.io.IOException" })]
		private static byte[] userKeyOctets(byte[] barr, ASN1ObjectIdentifier asnoi)
		{
			PrivateKeyInfo info = PrivateKeyInfo.getInstance(barr);
			ASN1ObjectIdentifier algOid = info.getPrivateKeyAlgorithm().getAlgorithm();
			if (!asnoi.equals(algOid))
			{
				throw new IllegalArgumentException("not an SM9 user private key: " + algOid);
			}
			return ASN1OctetString.getInstance(info.parsePrivateKey()).getOctets();
		}

		/// <summary>
		/// Provider keys give their parameters directly. Any other implementation is re-encoded
		/// through getEncoded and its SubjectPublicKeyInfo bit string is decoded.
		/// </summary>
		private static SM9EncMasterPublicKeyParameters encMasterParameters(SM9EncMasterPublicKey smempk)
		{
			if (smempk is BCSM9EncMasterPublicKey)
			{
				return ((BCSM9EncMasterPublicKey)smempk).getKeyParameters();
			}
			SubjectPublicKeyInfo info = SubjectPublicKeyInfo.getInstance(((Key)smempk).getEncoded());
			return SM9EncMasterPublicKeyParameters.fromEncoded(info.getPublicKeyData().getOctets());
		}

		private static SM9SigMasterPublicKeyParameters sigMasterParameters(SM9SigMasterPublicKey smsmpk)
		{
			if (smsmpk is BCSM9SigMasterPublicKey)
			{
				return ((BCSM9SigMasterPublicKey)smsmpk).getKeyParameters();
			}
			SubjectPublicKeyInfo info = SubjectPublicKeyInfo.getInstance(((Key)smsmpk).getEncoded());
			return SM9SigMasterPublicKeyParameters.fromEncoded(info.getPublicKeyData().getOctets());
		}

		public KeyFactorySpi()
		{
		}

		[global::IKVM.Attributes.ThrowsAttribute(new string[] { "java.security.spec.InvalidKeySpecException" })]
		protected internal override PublicKey engineGeneratePublic(KeySpec ks)
		{
			if (!(ks is X509EncodedKeySpec))
			{
				throw new InvalidKeySpecException("unsupported key spec: " + ks);
			}
			try
			{
				SubjectPublicKeyInfo info = SubjectPublicKeyInfo.getInstance(((X509EncodedKeySpec)ks).getEncoded());
				ASN1ObjectIdentifier algOid = info.getAlgorithm().getAlgorithm();
				// The OID alone chooses the variant: sm9sign gives a signing master key,
				// sm9encrypt an encryption master key, and anything else is rejected.
				if (GMObjectIdentifiers.sm9sign.equals(algOid))
				{
					return new BCSM9SigMasterPublicKey(SM9SigMasterPublicKeyParameters.fromEncoded(info.getPublicKeyData().getOctets()));
				}
				if (GMObjectIdentifiers.sm9encrypt.equals(algOid))
				{
					return new BCSM9EncMasterPublicKey(SM9EncMasterPublicKeyParameters.fromEncoded(info.getPublicKeyData().getOctets()));
				}
				throw new InvalidKeySpecException("not an SM9 master public key: " + algOid);
			}
			catch (global::System.Exception ex)
			{
				RuntimeException re = global::IKVM.Runtime.ByteCodeHelper.MapException<RuntimeException>(ex, global::IKVM.Runtime.ByteCodeHelper.MapFlags.None);
				// Only exceptions that map to a Java RuntimeException are wrapped. The checked
				// InvalidKeySpecException thrown above does not map, so it passes through
				// unchanged.
				if (re == null)
				{
					throw;
				}
				throw SecurityExceptions.invalidKeySpecException("unable to decode SM9 public key: " + re.getMessage(), re);
			}
		}

		[global::IKVM.Attributes.ThrowsAttribute(new string[] { "java.security.spec.InvalidKeySpecException" })]
		protected internal override PrivateKey engineGeneratePrivate(KeySpec ks)
		{
			// The two user-key specs are tested before the generic PKCS#8 branch.
			global::org.bouncycastle.jcajce.spec.SM9SigUserPrivateKeySpec sms = ks as SM9SigUserPrivateKeySpec;
			if (sms != null)
			{
				try
				{
					return new BCSM9SigPrivateKey(SM9SigPrivateKeyParameters.fromEncoded(userKeyOctets(sms.getEncoded(), GMObjectIdentifiers.sm9sign), sigMasterParameters(sms.getMasterPublicKey()), sms.getIdentity()));
				}
				catch (IOException ioe0)
				{
					throw SecurityExceptions.invalidKeySpecException("unable to decode SM9 user private key: " + ioe0.getMessage(), ioe0);
				}
				catch (global::System.Exception ex)
				{
					RuntimeException re = global::IKVM.Runtime.ByteCodeHelper.MapException<RuntimeException>(ex, global::IKVM.Runtime.ByteCodeHelper.MapFlags.None);
					if (re == null)
					{
						throw;
					}
					throw SecurityExceptions.invalidKeySpecException("unable to decode SM9 user private key: " + re.getMessage(), re);
				}
			}
			global::org.bouncycastle.jcajce.spec.SM9EncUserPrivateKeySpec smes = ks as SM9EncUserPrivateKeySpec;
			if (smes != null)
			{
				try
				{
					byte[] encoded = userKeyOctets(smes.getEncoded(), GMObjectIdentifiers.sm9encrypt);
					SM9EncMasterPublicKeyParameters masterpar = encMasterParameters(smes.getMasterPublicKey());
					// The spec's exchange flag selects the exchange-key decoder, so the key can be
					// used for key agreement. The hid is narrowed to a byte for either decoder.
					return new BCSM9EncPrivateKey(smes.isExchangeKey() ? SM9EncPrivateKeyParameters.fromEncodedExchangeKey(encoded, masterpar, smes.getIdentity(), (byte)smes.getHid()) : SM9EncPrivateKeyParameters.fromEncoded(encoded, masterpar, smes.getIdentity(), (byte)smes.getHid()));
				}
				catch (IOException ioe1)
				{
					throw SecurityExceptions.invalidKeySpecException("unable to decode SM9 user private key: " + ioe1.getMessage(), ioe1);
				}
				catch (global::System.Exception ex)
				{
					RuntimeException re = global::IKVM.Runtime.ByteCodeHelper.MapException<RuntimeException>(ex, global::IKVM.Runtime.ByteCodeHelper.MapFlags.None);
					if (re == null)
					{
						throw;
					}
					throw SecurityExceptions.invalidKeySpecException("unable to decode SM9 user private key: " + re.getMessage(), re);
				}
			}
			if (!(ks is PKCS8EncodedKeySpec))
			{
				throw new InvalidKeySpecException("unsupported key spec: " + ks);
			}
			try
			{
				PrivateKeyInfo info = PrivateKeyInfo.getInstance(((PKCS8EncodedKeySpec)ks).getEncoded());
				ASN1ObjectIdentifier algOid = info.getPrivateKeyAlgorithm().getAlgorithm();
				byte[] octets = ASN1OctetString.getInstance(info.parsePrivateKey()).getOctets();
				// A master private value must be exactly 32 octets, and any other length is
				// rejected as a user key. This runs before the OID test, so a 31-octet value under
				// any OID gets the user-key message.
				if (octets.Length != 32)
				{
					throw new InvalidKeySpecException("SM9 user private keys cannot be decoded standalone - use an SM9SigUserPrivateKeySpec / SM9EncUserPrivateKeySpec, or derive them from a master key");
				}
				if (GMObjectIdentifiers.sm9sign.equals(algOid))
				{
					return new BCSM9SigMasterPrivateKey(SM9SigMasterPrivateKeyParameters.fromEncoded(octets));
				}
				if (GMObjectIdentifiers.sm9encrypt.equals(algOid))
				{
					return new BCSM9EncMasterPrivateKey(SM9EncMasterPrivateKeyParameters.fromEncoded(octets));
				}
				throw new InvalidKeySpecException("not an SM9 master private key: " + algOid);
			}
			catch (IOException ioe)
			{
				throw SecurityExceptions.invalidKeySpecException("unable to decode SM9 private key: " + ioe.getMessage(), ioe);
			}
			catch (global::System.Exception ex)
			{
				RuntimeException re = global::IKVM.Runtime.ByteCodeHelper.MapException<RuntimeException>(ex, global::IKVM.Runtime.ByteCodeHelper.MapFlags.None);
				if (re == null)
				{
					throw;
				}
				throw SecurityExceptions.invalidKeySpecException("unable to decode SM9 private key: " + re.getMessage(), re);
			}
		}

		[global::IKVM.Attributes.ThrowsAttribute(new string[] { "java.security.spec.InvalidKeySpecException" })]
		protected internal override KeySpec engineGetKeySpec(Key k, Class c)
		{
			// A null class is rejected before the isAssignableFrom calls below.
			if (c == null)
			{
				throw new InvalidKeySpecException("keySpec is null");
			}
			// isAssignableFrom is also true when c is a supertype. For example, asking for KeySpec
			// with a signing user key returns this user spec and not a PKCS#8 spec, because this
			// branch comes first.
			if (c.isAssignableFrom(global::ikvm.runtime.Util.getClassFromTypeHandle(typeof(SM9SigUserPrivateKeySpec).TypeHandle)) && k is BCSM9SigPrivateKey)
			{
				SM9SigPrivateKeyParameters par = ((BCSM9SigPrivateKey)k).getKeyParameters();
				// Re-wraps the master public key and identity, so passing the spec to
				// engineGeneratePrivate rebuilds the same user key.
				return new SM9SigUserPrivateKeySpec(k.getEncoded(), new BCSM9SigMasterPublicKey(par.getMasterPublicKey()), par.getIdentity());
			}
			if (c.isAssignableFrom(global::ikvm.runtime.Util.getClassFromTypeHandle(typeof(SM9EncUserPrivateKeySpec).TypeHandle)) && k is BCSM9EncPrivateKey)
			{
				SM9EncPrivateKeyParameters par = ((BCSM9EncPrivateKey)k).getKeyParameters();
				// The hid and exchange flag travel with the spec, so regeneration picks the same
				// decoder as before.
				return new SM9EncUserPrivateKeySpec(k.getEncoded(), new BCSM9EncMasterPublicKey(par.getMasterPublicKey()), par.getIdentity(), (byte)par.getHid(), par.isExchangeKey());
			}
			if (c.isAssignableFrom(global::ikvm.runtime.Util.getClassFromTypeHandle(typeof(X509EncodedKeySpec).TypeHandle)) && k is PublicKey && isSM9(k))
			{
				return new X509EncodedKeySpec(k.getEncoded());
			}
			if (c.isAssignableFrom(global::ikvm.runtime.Util.getClassFromTypeHandle(typeof(PKCS8EncodedKeySpec).TypeHandle)) && k is PrivateKey && isSM9(k))
			{
				return new PKCS8EncodedKeySpec(k.getEncoded());
			}
			throw new InvalidKeySpecException("not an SM9 key or unsupported spec: " + c.getName());
		}

		[global::IKVM.Attributes.ThrowsAttribute(new string[] { "java.security.InvalidKeyException" })]
		protected internal override Key engineTranslateKey(Key k)
		{
			// Only provider SM9 keys are accepted, and they are returned as they are; keys of any
			// other type are rejected, not converted.
			if (isSM9(k))
			{
				return k;
			}
			throw new InvalidKeyException("key is not an SM9 key");
		}
	}
}
