// Stand-in for BouncyCastle-Java's org.bouncycastle.asn1.x509.GeneralName: the RFC 5280 GeneralName CHOICE, a context tag and its value.
namespace org.bouncycastle.asn1.x509
{
	public class GeneralName : ASN1Object
	{
		public const int otherName = 0;

		public const int rfc822Name = 1;

		public const int dNSName = 2;

		public const int x400Address = 3;

		public const int directoryName = 4;

		public const int ediPartyName = 5;

		public const int uniformResourceIdentifier = 6;

		public const int iPAddress = 7;

		public const int registeredID = 8;

		private readonly ASN1Encodable obj;

		private readonly int tag;

		public GeneralName(x500.X500Name dirName)
			: this(directoryName, dirName)
		{
		}

		public GeneralName(int tag, ASN1Encodable name)
		{
			this.tag = tag;
			obj = name;
		}

		// Text forms of the IA5String names and of registeredID.
		public GeneralName(int tag, string name)
		{
			this.tag = tag;
			switch (tag)
			{
				case rfc822Name:
				case dNSName:
				case uniformResourceIdentifier:
					obj = new DERIA5String(name);
					break;
				case registeredID:
					obj = new ASN1ObjectIdentifier(name);
					break;
				// directoryName and iPAddress text also land here and throw. The library's
				// constructor accepts both, parsing a distinguished-name string or an IPv4 or IPv6
				// address into its octets.
				default:
					throw new global::java.lang.IllegalArgumentException("can't process string for tag: " + tag);
			}
		}

		public static GeneralName getInstance(object obj)
		{
			if (obj == null || obj is GeneralName)
			{
				return (GeneralName)obj;
			}
			ASN1TaggedObject tagObj = ASN1TaggedObject.getInstance(obj is ASN1Encodable e ? e.toASN1Primitive() : obj);
			int tag = tagObj.getTagNo();
			switch (tag)
			{
				case otherName:
				case x400Address:
				case ediPartyName:
					return new GeneralName(tag, ASN1Sequence.getInstance(tagObj.getBaseUniversal(false, 16)));
				case rfc822Name:
				case dNSName:
				case uniformResourceIdentifier:
					return new GeneralName(tag, ASN1IA5String.getInstance(tagObj.getBaseUniversal(false, 22)));
				case directoryName:
					return new GeneralName(tag, x500.X500Name.getInstance(tagObj.getExplicitBaseObject()));
				case iPAddress:
					return new GeneralName(tag, ASN1OctetString.getInstance(tagObj.getBaseUniversal(false, 4)));
				case registeredID:
					return new GeneralName(tag, ASN1ObjectIdentifier.getInstance(tagObj.getBaseUniversal(false, 6)));
				default:
					throw new global::java.lang.IllegalArgumentException("unknown tag: " + tag);
			}
		}

		public virtual int getTagNo()
		{
			return tag;
		}

		public virtual ASN1Encodable getName()
		{
			return obj;
		}

		// directoryName is explicitly tagged (Name is a CHOICE); the others implicitly.
		public override ASN1Primitive toASN1Primitive()
		{
			return new DERTaggedObject(tag == directoryName, tag, obj);
		}
	}
}
