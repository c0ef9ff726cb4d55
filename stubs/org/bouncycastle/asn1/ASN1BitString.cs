// Stand-in for BouncyCastle-Java's org.bouncycastle.asn1.ASN1BitString: an ASN.1 BIT STRING, handing on to BouncyCastle.Cryptography's DerBitString.
namespace org.bouncycastle.asn1
{
	public class ASN1BitString : ASN1Primitive
	{
		internal ASN1BitString(global::Org.BouncyCastle.Asn1.DerBitString bc)
			: base(bc)
		{
		}

		public static ASN1BitString getInstance(object obj)
		{
			return getInstance<ASN1BitString>(obj, "bit string");
		}

		// Unused bits in the last octet.
		public virtual int getPadBits()
		{
			return ((global::Org.BouncyCastle.Asn1.DerBitString)bc).PadBits;
		}

		// The octets; an IllegalStateException when there are pad bits.
		public virtual byte[] getOctets()
		{
			if (getPadBits() != 0)
			{
				throw new global::java.lang.IllegalStateException("attempt to get non-octet aligned data from BIT STRING");
			}
			return ((global::Org.BouncyCastle.Asn1.DerBitString)bc).GetOctets();
		}
	}
}
