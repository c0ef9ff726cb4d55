/*
 * Represents an SM9 encryption recipient public key as a master public key paired with an
 * identity, with no standalone encoding of its own. Equality and hashing are built from those two
 * parts, and the master part can be rewrapped as a JCA master public key. Java serialization is
 * refused, so callers must store the master key and identity themselves.
 */
using System;
using System.Runtime.Serialization;
using System.Security;
using ikvm.@internal;
using IKVM.Attributes;

namespace org.bouncycastle.jcajce.provider.asymmetric.sm9
{
	[Implements(new[] { "org.bouncycastle.jcajce.interfaces.SM9EncUserPublicKey" })]
	[Serializable]
	[SourceFile(null)]
	internal class BCSM9EncPublicKey : java.lang.Object, ISerializable, java.security.Key, org.bouncycastle.jcajce.interfaces.SM9EncUserPublicKey, java.security.PublicKey, java.io.Serializable.__Interface
	{
		private const long serialVersionUID = 1L;

		[NonSerialized]
		private readonly org.bouncycastle.crypto.@params.SM9EncPublicKeyParameters keyParams;
	

		internal virtual org.bouncycastle.crypto.@params.SM9EncPublicKeyParameters getKeyParameters()
		{
			return keyParams;
		}

		internal BCSM9EncPublicKey(org.bouncycastle.crypto.@params.SM9EncPublicKeyParameters smepkp)
		{
			this.keyParams = smepkp;
		}

		// Creates a new wrapper around the same master parameters on every call, so compare
		// results with equals rather than by reference.
		public virtual org.bouncycastle.jcajce.interfaces.SM9EncMasterPublicKey getMasterPublicKey()
		{
			return new BCSM9EncMasterPublicKey(keyParams.getMasterPublicKey());
		}

		public virtual byte[] getIdentity()
		{
			return keyParams.getIdentity();
		}

		public virtual string getAlgorithm()
		{
			return "SM9-ENC";
		}

		// A null format together with the null from getEncoded follows the Key convention for a
		// key with no encoded form.
		public virtual string getFormat()
		{
			return null;
		}

		public virtual byte[] getEncoded()
		{
			return null;
		}

		public override bool equals(object obj)
		{
			if (obj == this)
			{
				return true;
			}
			if (!(obj is BCSM9EncPublicKey))
			{
				return false;
			}
			BCSM9EncPublicKey other = (BCSM9EncPublicKey)obj;
			// Equal only when both the master key encodings and the identities match byte for
			// byte, because getEncoded gives nothing to compare.
			return org.bouncycastle.util.Arrays.areEqual(keyParams.getMasterPublicKey().getEncoded(), other.keyParams.getMasterPublicKey().getEncoded()) && org.bouncycastle.util.Arrays.areEqual(keyParams.getIdentity(), other.keyParams.getIdentity());
		}

		public override int hashCode()
		{
			// Combines the same two inputs that equals compares, so equal keys hash alike. For
			// example, a master hash of 2 and an identity hash of 5 give 31*2+5 = 67.
			return 31 * org.bouncycastle.util.Arrays.hashCode(keyParams.getMasterPublicKey().getEncoded()) + org.bouncycastle.util.Arrays.hashCode(keyParams.getIdentity());
		}

		[ThrowsAttribute(new string[] { "java.io.ObjectStreamException" })]
		private object writeReplace()
		{
			// Always fails, since there is no encoding to place in a proxy.
			java.lang.Throwable.__n350b49d78442d68bfb57f494();
			throw new java.io.NotSerializableException("SM9 recipient public keys are not serializable standalone; persist the master public key and identity separately");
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
		protected BCSM9EncPublicKey(SerializationInfo a, StreamingContext b)
		{
			Serialization.readObject(this, a);
		}
	}
}
