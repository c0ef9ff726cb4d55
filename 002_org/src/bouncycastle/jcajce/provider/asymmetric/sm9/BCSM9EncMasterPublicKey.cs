/*
 * Wraps SM9 encryption master public key parameters as a JCA public key, encoded as an X.509
 * SubjectPublicKeyInfo under the SM9 encryption algorithm identifier. From these parameters it
 * builds per-identity recipient public keys, and it parses a peer's raw ephemeral point for key
 * exchange. Equality and hashing both use the DER encoding, so they stay consistent with each
 * other. Java serialization substitutes a proxy that holds that encoding.
 */
using System;
using System.Runtime.Serialization;
using System.Security;
using ikvm.@internal;
using IKVM.Attributes;

namespace org.bouncycastle.jcajce.provider.asymmetric.sm9
{
	[Implements(new[] { "org.bouncycastle.jcajce.interfaces.SM9EncMasterPublicKey" })]
	[Serializable]
	[SourceFile(null)]
	internal class BCSM9EncMasterPublicKey : java.lang.Object, java.io.Serializable.__Interface, ISerializable, java.security.Key, org.bouncycastle.jcajce.interfaces.SM9EncMasterPublicKey, java.security.PublicKey
	{
		private const long serialVersionUID = 1L;

		[NonSerialized]
		private readonly org.bouncycastle.crypto.@params.SM9EncMasterPublicKeyParameters keyParams;
	

		internal BCSM9EncMasterPublicKey(org.bouncycastle.crypto.@params.SM9EncMasterPublicKeyParameters smempkp)
		{
			this.keyParams = smempkp;
		}

		// Gives provider code in this assembly the wrapped parameters themselves; this returns the
		// field reference.
		internal virtual org.bouncycastle.crypto.@params.SM9EncMasterPublicKeyParameters getKeyParameters()
		{
			return keyParams;
		}

		public virtual byte[] getEncoded()
		{
			try
			{
				// The parameter encoding becomes the public key bytes of SubjectPublicKeyInfo;
				// unlike the private keys, this class makes no destroyed check.
				org.bouncycastle.asn1.x509.SubjectPublicKeyInfo info = new org.bouncycastle.asn1.x509.SubjectPublicKeyInfo(new org.bouncycastle.asn1.x509.AlgorithmIdentifier(org.bouncycastle.asn1.gm.GMObjectIdentifiers.sm9encrypt), keyParams.getEncoded());
				return info.getEncoded("DER");
			}
			catch (java.io.IOException ex)
			{
				throw java.lang.Throwable.__nb13fd5996ee5e4f6b5d3ea20(org.bouncycastle.util.Exceptions.illegalStateException("unable to encode SM9 encryption master public key", ex));
			}
		}

		// Leaves the choice of hid to the parameters' one-argument overload.
		public virtual java.security.PublicKey getUserPublicKey(byte[] barr)
		{
			return new BCSM9EncPublicKey(keyParams.getUserPublicKey(barr));
		}

		public virtual java.security.PublicKey getUserPublicKey(byte[] barr, byte b)
		{
			int hid = b;
			// The int round-trip keeps the byte value unchanged before it reaches the parameters.
			return new BCSM9EncPublicKey(keyParams.getUserPublicKey(barr, (byte)hid));
		}

		// Does not use this master key; the constructor rejects anything but a valid 64-byte point
		// with IllegalArgumentException.
		public virtual java.security.PublicKey getExchangeEphemeral(byte[] barr)
		{
			return new BCSM9ExchangeEphemeralPublicKey(barr);
		}

		public virtual string getAlgorithm()
		{
			return "SM9-ENC";
		}

		public virtual string getFormat()
		{
			return "X.509";
		}

		public override bool equals(object obj)
		{
			if (obj == this)
			{
				return true;
			}
			if (!(obj is BCSM9EncMasterPublicKey))
			{
				return false;
			}
			BCSM9EncMasterPublicKey other = (BCSM9EncMasterPublicKey)obj;
			// Plain byte comparison of the DER encodings; public data, so no constant-time compare
			// is used.
			return org.bouncycastle.util.Arrays.areEqual(getEncoded(), other.getEncoded());
		}

		public override int hashCode()
		{
			return org.bouncycastle.util.Arrays.hashCode(getEncoded());
		}

		private object writeReplace()
		{
			// The false flag pairs with true in the master private key's proxy.
			return new SM9KeyProxy(false, getEncoded());
		}

		[HideFromJava]
		[SecurityCritical]
		protected virtual void GetObjectData(SerializationInfo a, StreamingContext b)
		{
			Serialization.writeObject(this, a);
		}

		void ISerializable.GetObjectData(SerializationInfo p0, StreamingContext p1)
		{
			this.GetObjectData(p0, p1);
		}

		[HideFromJava]
		protected BCSM9EncMasterPublicKey(SerializationInfo a, StreamingContext b)
		{
			Serialization.readObject(this, a);
		}
	}
}
