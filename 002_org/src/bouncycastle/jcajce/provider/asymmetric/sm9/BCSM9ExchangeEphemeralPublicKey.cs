/*
 * Holds a peer's ephemeral G1 point for SM9 key exchange as a JCA public key whose encoding is the
 * curve's G1 byte form. Points arrive either already built through one internal constructor, or as
 * bytes that the other constructor length-checks, decodes and validates before normalizing.
 * Equality and hashing go through the re-encoded bytes. Java serialization is refused, so callers
 * send the getEncoded() form instead.
 */
using System;
using System.Runtime.Serialization;
using System.Security;
using ikvm.@internal;
using IKVM.Attributes;

namespace org.bouncycastle.jcajce.provider.asymmetric.sm9
{
	[Implements(new[] { "java.security.PublicKey" })]
	[Serializable]
	[SourceFile(null)]
	internal class BCSM9ExchangeEphemeralPublicKey : java.lang.Object, java.io.Serializable.__Interface, java.security.PublicKey, ISerializable, java.security.Key
	{
		private const long serialVersionUID = 1L;

		[NonSerialized]
		private readonly org.bouncycastle.math.ec.ECPoint point;
	

		// Returns the stored point as is; provider code uses it directly.
		internal virtual org.bouncycastle.math.ec.ECPoint getPoint()
		{
			return point;
		}

		// Stores the point as given, without the validation or normalization that the byte
		// constructor applies.
		internal BCSM9ExchangeEphemeralPublicKey(org.bouncycastle.math.ec.ECPoint ecp)
		{
			point = ecp;
		}

		public virtual byte[] getEncoded()
		{
			// Encodes on every call, which is also the basis of equals and hashCode.
			return org.bouncycastle.math.ec.sm9.SM9Curve.g1ToBytes(point);
		}

		internal BCSM9ExchangeEphemeralPublicKey(byte[] barr)
		{
			// Rejects null and any length other than 64 before decoding; for example, a 65-byte
			// array fails here.
			if (barr == null || barr.Length != 64)
			{
				java.lang.Throwable.__n350b49d78442d68bfb57f494();
				throw new java.lang.IllegalArgumentException("SM9 exchange ephemeral encoding must be 64 bytes");
			}
			org.bouncycastle.math.ec.ECPoint decoded = org.bouncycastle.math.ec.sm9.SM9Curve.g1FromBytes(barr, 0);
			// Decoding alone is not enough; the point at infinity and points failing isValid are
			// both refused.
			if (decoded.isInfinity() || !decoded.isValid())
			{
				java.lang.Throwable.__n350b49d78442d68bfb57f494();
				throw new java.lang.IllegalArgumentException("invalid SM9 exchange ephemeral point");
			}
			// Normalizing stores one fixed coordinate representation of the accepted point.
			point = decoded.normalize();
		}

		public virtual string getAlgorithm()
		{
			return "SM9";
		}

		public virtual string getFormat()
		{
			return "RAW";
		}

		public override bool equals(object obj)
		{
			if (obj == this)
			{
				return true;
			}
			if (!(obj is BCSM9ExchangeEphemeralPublicKey))
			{
				return false;
			}
			BCSM9ExchangeEphemeralPublicKey other = (BCSM9ExchangeEphemeralPublicKey)obj;
			// Compares the encoded forms of both points.
			return org.bouncycastle.util.Arrays.areEqual(getEncoded(), other.getEncoded());
		}

		public override int hashCode()
		{
			return org.bouncycastle.util.Arrays.hashCode(getEncoded());
		}

		[ThrowsAttribute(new string[] { "java.io.ObjectStreamException" })]
		private object writeReplace()
		{
			// Always fails, whether the point came from bytes or was passed in directly.
			java.lang.Throwable.__n350b49d78442d68bfb57f494();
			throw new java.io.NotSerializableException("SM9 exchange ephemeral keys are not serializable; transport the getEncoded() form");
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
		protected BCSM9ExchangeEphemeralPublicKey(SerializationInfo a, StreamingContext b)
		{
			Serialization.readObject(this, a);
		}
	}
}
