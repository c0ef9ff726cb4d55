// Stand-in for BouncyCastle-Java's org.bouncycastle.asn1.ASN1BitString: the BIT STRING base class, handing on to BouncyCastle.Cryptography's DerBitString.
namespace org.bouncycastle.asn1
{
	using Bc = global::Org.BouncyCastle.Asn1;

	public abstract class ASN1BitString : ASN1Primitive, ASN1String
	{
		internal readonly Bc.DerBitString value;

		// padBits is the count of unused bits in the last byte, 0..7 (0 for empty data).
		internal ASN1BitString(byte[] data, int padBits)
		{
			if (data == null)
			{
				throw new global::java.lang.NullPointerException("'data' cannot be null");
			}
			try
			{
				value = new Bc.DerBitString(data, padBits);
			}
			catch (global::System.ArgumentException e)
			{
				throw new global::java.lang.IllegalArgumentException(e.Message, e);
			}
		}

		internal override Bc.Asn1Object toBouncyCastle()
		{
			return value;
		}

		public virtual int getPadBits()
		{
			return value.PadBits;
		}

		// The data with the unused bits cleared.
		public virtual byte[] getBytes()
		{
			return value.GetBytes();
		}

		// Only for whole octets: pad bits other than zero throw IllegalStateException.
		public virtual byte[] getOctets()
		{
			if (value.PadBits != 0)
			{
				throw new global::java.lang.IllegalStateException("attempt to get non-octet aligned data from BIT STRING");
			}
			return value.GetOctets();
		}

		// The bits as "#" and the hex of the whole encoding, as BouncyCastle-Java gives them.
		public virtual string getString()
		{
			return value.GetString();
		}

		public static ASN1BitString getInstance(object obj)
		{
			return getInstance<ASN1BitString>(obj);
		}
	}
}
