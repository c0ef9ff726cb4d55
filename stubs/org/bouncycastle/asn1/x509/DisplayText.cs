// Stand-in for BouncyCastle-Java's org.bouncycastle.asn1.x509.DisplayText: CHOICE of IA5String, BMPString, UTF8String or VisibleString text.
namespace org.bouncycastle.asn1.x509
{
	using Bc = global::Org.BouncyCastle.Asn1;

	public class DisplayText : ASN1Object
	{
		public const int CONTENT_TYPE_IA5STRING = 0;

		public const int CONTENT_TYPE_BMPSTRING = 1;

		public const int CONTENT_TYPE_VISIBLESTRING = 3;

		private readonly ASN1Primitive contents;

		/// <summary>
		/// Text is kept whole here, while the library's constructor first cuts any text longer than
		/// 200 characters down to 200.
		/// </summary>
		public DisplayText(int type, string text)
		{
			switch (type)
			{
				case CONTENT_TYPE_IA5STRING:
					contents = new DERIA5String(text);
					break;
				case CONTENT_TYPE_BMPSTRING:
					contents = ASN1Primitive.fromBouncyCastle(new Bc.DerBmpString(text));
					break;
				case CONTENT_TYPE_VISIBLESTRING:
					contents = ASN1Primitive.fromBouncyCastle(new Bc.DerVisibleString(text));
					break;
				default:
					contents = new DERUTF8String(text);
					break;
			}
		}

		private DisplayText(ASN1Primitive contents)
		{
			this.contents = contents;
		}

		public static DisplayText getInstance(object obj)
		{
			if (obj == null || obj is DisplayText)
			{
				return (DisplayText)obj;
			}
			ASN1Primitive p = obj is ASN1Encodable e ? e.toASN1Primitive() : null;
			if (p == null || !(p.toBouncyCastle() is Bc.IAsn1String))
			{
				throw new global::java.lang.IllegalArgumentException("illegal object in getInstance: " + (obj == null ? "null" : obj.GetType().FullName));
			}
			return new DisplayText(p);
		}

		public virtual string getString()
		{
			return ((Bc.IAsn1String)contents.toBouncyCastle()).GetString();
		}

		public override ASN1Primitive toASN1Primitive()
		{
			return contents;
		}
	}
}
