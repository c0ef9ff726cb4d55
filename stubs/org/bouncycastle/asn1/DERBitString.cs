// Stand-in for BouncyCastle-Java's org.bouncycastle.asn1.DERBitString: a DER BIT STRING.
namespace org.bouncycastle.asn1
{
	public class DERBitString : ASN1BitString
	{
		public DERBitString(byte[] data)
			: base(data, 0)
		{
		}

		public DERBitString(byte[] data, int padBits)
			: base(data, padBits)
		{
		}
	}
}
