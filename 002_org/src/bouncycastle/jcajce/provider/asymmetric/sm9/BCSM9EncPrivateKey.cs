/*
 * Wraps an SM9 encryption user private key as a JCA private key that can be destroyed and encoded
 * as PKCS#8 under the SM9 encryption algorithm identifier. Instances wrap derived parameters, such
 * as those produced by the master private key's key-pair generation, and provider code reaches the
 * parameters through an internal accessor. Destroying the parameters makes encoding and equality
 * throw. Java serialization is refused whatever the key's state.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Security;
using ikvm.@internal;
using IKVM.Attributes;

namespace org.bouncycastle.jcajce.provider.asymmetric.sm9
{
	[Implements(new[] { "org.bouncycastle.jcajce.interfaces.SM9EncUserPrivateKey", "javax.security.auth.Destroyable" })]
	[Serializable]
	[SourceFile(null)]
	internal class BCSM9EncPrivateKey : java.lang.Object, javax.security.auth.Destroyable, ISerializable, java.security.Key, java.io.Serializable.__Interface, java.security.PrivateKey, org.bouncycastle.jcajce.interfaces.SM9EncUserPrivateKey
	{
		private const long serialVersionUID = 1L;

		// Only state of the key; excluded from .NET field serialization and never written by Java
		// serialization, since writeReplace always throws.
		[NonSerialized]
		private readonly org.bouncycastle.crypto.@params.SM9EncPrivateKeyParameters keyParams;
	

		internal virtual org.bouncycastle.crypto.@params.SM9EncPrivateKeyParameters getKeyParameters()
		{
			return keyParams;
		}

		internal BCSM9EncPrivateKey(org.bouncycastle.crypto.@params.SM9EncPrivateKeyParameters smepkp)
		{
			this.keyParams = smepkp;
		}

		public virtual byte[] getEncoded()
		{
			// equals relies on getEncoded, so it also throws once either key is destroyed.
			if (keyParams.isDestroyed())
			{
				java.lang.Throwable.__n350b49d78442d68bfb57f494();
				throw new java.lang.IllegalStateException("key destroyed");
			}
			try
			{
				org.bouncycastle.asn1.x509.AlgorithmIdentifier algorithm = new org.bouncycastle.asn1.x509.AlgorithmIdentifier(org.bouncycastle.asn1.gm.GMObjectIdentifiers.sm9encrypt);
				org.bouncycastle.asn1.DEROctetString.abdn();
				// Same PKCS#8 layout as the master private key: the parameter encoding goes into a
				// DER OCTET STRING.
				org.bouncycastle.asn1.pkcs.PrivateKeyInfo info = new org.bouncycastle.asn1.pkcs.PrivateKeyInfo(algorithm, new org.bouncycastle.asn1.DEROctetString(keyParams.getEncoded()));
				return info.getEncoded("DER");
			}
			catch (java.io.IOException ex)
			{
				throw java.lang.Throwable.__nb13fd5996ee5e4f6b5d3ea20(org.bouncycastle.util.Exceptions.illegalStateException("unable to encode SM9 user decryption key", ex));
			}
		}

		public virtual byte[] getIdentity()
		{
			// Reads the identity directly from the parameters, with no destroyed check in this
			// method.
			return keyParams.getIdentity();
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
			if (!(obj is BCSM9EncPrivateKey))
			{
				return false;
			}
			BCSM9EncPrivateKey other = (BCSM9EncPrivateKey)obj;
			// Compares the full encodings in constant time.
			return org.bouncycastle.util.Arrays.constantTimeAreEqual(getEncoded(), other.getEncoded());
		}

		public override int hashCode()
		{
			// Hashes only the master public key encoding, so every user key under one master
			// shares a hash, while equals still tells them apart by the full encoding.
			return org.bouncycastle.util.Arrays.hashCode(keyParams.getMasterPublicKey().getEncoded());
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public virtual void destroy()
		{
			keyParams.destroy();
		}

		public virtual bool isDestroyed()
		{
			return keyParams.isDestroyed();
		}

		[ThrowsAttribute(new string[] { "java.io.ObjectStreamException" })]
		private object writeReplace()
		{
			// Java serialization of this key always fails here, whether or not it has been
			// destroyed.
			java.lang.Throwable.__n350b49d78442d68bfb57f494();
			throw new java.io.NotSerializableException("SM9 user identity keys are not serializable standalone; re-derive from the master key via generateUserKeyPair");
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

		// Deserialization constructor paired with GetObjectData; state is restored by the bridge's
		// readObject.
		[HideFromJava]
		protected BCSM9EncPrivateKey(SerializationInfo a, StreamingContext b)
		{
			Serialization.readObject(this, a);
		}
	}
}
