// Stand-in for BouncyCastle-Java's org.bouncycastle.asn1.x509.NoticeReference: SEQUENCE { organization DisplayText, noticeNumbers SEQUENCE OF INTEGER }, kept as parsed.
namespace org.bouncycastle.asn1.x509
{
	/// <summary>
	/// Checks only the element count, whereas BouncyCastle-Java also parses both elements and
	/// throws on wrong types.
	/// </summary>
	public class NoticeReference : ASN1Object
	{
		private readonly ASN1Sequence seq;

		private NoticeReference(ASN1Sequence seq)
		{
			if (seq.size() != 2)
			{
				throw new global::java.lang.IllegalArgumentException("Bad sequence size: " + seq.size());
			}
			this.seq = seq;
		}

		public static NoticeReference getInstance(object obj)
		{
			if (obj == null || obj is NoticeReference)
			{
				return (NoticeReference)obj;
			}
			return new NoticeReference(ASN1Sequence.getInstance(obj));
		}

		public override ASN1Primitive toASN1Primitive()
		{
			return seq;
		}
	}
}
