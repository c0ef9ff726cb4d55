/*
 * Wraps SM9 encryption master private key parameters as a JCA private key that can be destroyed.
 * It produces a PKCS#8 DER encoding tagged with the SM9 encryption algorithm identifier. It also
 * derives per-identity user and exchange key pairs from the master parameters. All state lives in
 * the wrapped parameter object, and once that object is destroyed, encoding, equality and Java
 * serialization fail. Java serialization writes a proxy carrying the PKCS#8 bytes instead of this
 * object, while the .NET ISerializable members route through the runtime's serialization bridge.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Security;
using ikvm.@internal;
using IKVM.Attributes;

namespace org.bouncycastle.jcajce.provider.asymmetric.sm9
{
	[Implements(new[] { "org.bouncycastle.jcajce.interfaces.SM9EncMasterPrivateKey", "javax.security.auth.Destroyable" })]
	[Serializable]
	[SourceFile(null)]
	internal class BCSM9EncMasterPrivateKey : java.lang.Object, java.io.Serializable.__Interface, org.bouncycastle.jcajce.interfaces.SM9EncUserKeyGenerator, java.security.Key, java.security.PrivateKey, org.bouncycastle.jcajce.interfaces.SM9EncMasterPrivateKey, ISerializable, javax.security.auth.Destroyable
	{
		private const long serialVersionUID = 1L;

		// Only state of the key; marked NonSerialized, so .NET field-based formatters skip it, and
		// the PKCS#8 bytes placed in the proxy by writeReplace carry it instead.
		[NonSerialized]
		private readonly org.bouncycastle.crypto.@params.SM9EncMasterPrivateKeyParameters keyParams;
	

		internal BCSM9EncMasterPrivateKey(org.bouncycastle.crypto.@params.SM9EncMasterPrivateKeyParameters smempkp)
		{
			this.keyParams = smempkp;
		}

		public virtual byte[] getEncoded()
		{
			// Because equals calls getEncoded, comparing a destroyed key also ends in this
			// IllegalStateException.
			if (keyParams.isDestroyed())
			{
				java.lang.Throwable.__n350b49d78442d68bfb57f494();
				throw new java.lang.IllegalStateException("key destroyed");
			}
			try
			{
				org.bouncycastle.asn1.x509.AlgorithmIdentifier algorithm = new org.bouncycastle.asn1.x509.AlgorithmIdentifier(org.bouncycastle.asn1.gm.GMObjectIdentifiers.sm9encrypt);
				org.bouncycastle.asn1.DEROctetString.abdn();
				// The raw parameter encoding is wrapped in a DER OCTET STRING to form the
				// privateKey field of PrivateKeyInfo.
				org.bouncycastle.asn1.pkcs.PrivateKeyInfo info = new org.bouncycastle.asn1.pkcs.PrivateKeyInfo(algorithm, new org.bouncycastle.asn1.DEROctetString(keyParams.getEncoded()));
				return info.getEncoded("DER");
			}
			catch (java.io.IOException ex)
			{
				// Encoding failure surfaces as an IllegalStateException wrapping the IOException,
				// so callers see no checked exception.
				throw java.lang.Throwable.__nb13fd5996ee5e4f6b5d3ea20(org.bouncycastle.util.Exceptions.illegalStateException("unable to encode SM9 encryption master private key", ex));
			}
		}

		// The public half is built from the master public parameters for identity barr and the
		// private half from the master secret, so both halves share the same identity and hid.
		// Widening hid to int and narrowing it back keeps every byte value; for example, 3 stays
		// 3.
		public virtual java.security.KeyPair generateExchangeKeyPair(byte[] barr, byte b)
		{
			int hid = b;
			return new java.security.KeyPair(new BCSM9EncPublicKey(keyParams.getPublicKeyParameters().getUserPublicKey(barr, (byte)hid)), new BCSM9EncPrivateKey(keyParams.generateExchangeKey(barr, (byte)hid)));
		}

		public virtual java.security.KeyPair generateUserKeyPair(byte[] barr, byte b)
		{
			int hid = b;
			return new java.security.KeyPair(new BCSM9EncPublicKey(keyParams.getPublicKeyParameters().getUserPublicKey(barr, (byte)hid)), new BCSM9EncPrivateKey(keyParams.generateUserKey(barr, (byte)hid)));
		}

		// Supplies hid 2 when the caller gives none; generateUserKeyPair has no such one-argument
		// overload here.
		public virtual java.security.KeyPair generateExchangeKeyPair(byte[] barr)
		{
			return generateExchangeKeyPair(barr, (byte)2);
		}

		public virtual string getAlgorithm()
		{
			return "SM9-ENC";
		}

		public virtual string getFormat()
		{
			return "PKCS#8";
		}

		public override bool equals(object obj)
		{
			if (obj == this)
			{
				return true;
			}
			if (!(obj is BCSM9EncMasterPrivateKey))
			{
				return false;
			}
			BCSM9EncMasterPrivateKey other = (BCSM9EncMasterPrivateKey)obj;
			// Compares the full PKCS#8 encodings in constant time, so both keys must still be
			// undestroyed.
			return org.bouncycastle.util.Arrays.constantTimeAreEqual(getEncoded(), other.getEncoded());
		}

		public override int hashCode()
		{
			// The hash uses the master public parameters' encoding, so the secret bytes never feed
			// it. It needs no destroyed check.
			return org.bouncycastle.util.Arrays.hashCode(keyParams.getPublicKeyParameters().getEncoded());
		}

		// Synchronized locks on this instance, so concurrent destroy calls run one at a time.
		// getEncoded and isDestroyed take no lock.
		[MethodImpl(MethodImplOptions.Synchronized)]
		public virtual void destroy()
		{
			keyParams.destroy();
		}

		public virtual bool isDestroyed()
		{
			return keyParams.isDestroyed();
		}

		// Java serialization writes the returned proxy in place of this object. The flag is true
		// here and false in the master public key, which tells the two encodings apart.
		[ThrowsAttribute(new string[] { "java.io.ObjectStreamException" })]
		private object writeReplace()
		{
			if (keyParams.isDestroyed())
			{
				java.lang.Throwable.__n350b49d78442d68bfb57f494();
				throw new java.io.NotSerializableException("key destroyed");
			}
			return new SM9KeyProxy(true, getEncoded());
		}

		// Entry point for .NET serialization; delegates to the bridge's writeObject rather than
		// writing fields itself.
		[SecurityCritical]
		[HideFromJava]
		protected virtual void GetObjectData(SerializationInfo a, StreamingContext b)
		{
			Serialization.writeObject(this, a);
		}

		void ISerializable.GetObjectData(SerializationInfo p0, StreamingContext p1)
		{
			this.GetObjectData(p0, p1);
		}

		// Deserialization constructor paired with GetObjectData; state is restored by the bridge's
		// readObject.
		[HideFromJava]
		protected BCSM9EncMasterPrivateKey(SerializationInfo a, StreamingContext b)
		{
			Serialization.readObject(this, a);
		}
	}
}
