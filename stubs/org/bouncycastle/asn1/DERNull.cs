// Stand-in for BouncyCastle-Java's org.bouncycastle.asn1.DERNull: the DER NULL value.
namespace org.bouncycastle.asn1
{
	public class DERNull : ASN1Null
	{
		public static readonly DERNull INSTANCE = new DERNull();

		private DERNull()
		{
		}
	}
}
