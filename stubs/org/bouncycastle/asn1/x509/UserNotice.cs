// Stand-in for BouncyCastle-Java's org.bouncycastle.asn1.x509.UserNotice: SEQUENCE { noticeRef NoticeReference OPTIONAL, explicitText DisplayText OPTIONAL }.
namespace org.bouncycastle.asn1.x509
{
	public class UserNotice : ASN1Object
	{
		private readonly NoticeReference noticeRef;

		private readonly DisplayText explicitText;

		public UserNotice(NoticeReference noticeRef, DisplayText explicitText)
		{
			this.noticeRef = noticeRef;
			this.explicitText = explicitText;
		}

		// A SEQUENCE element is the notice reference; a string is the explicit text.
		public static UserNotice getInstance(object obj)
		{
			if (obj == null || obj is UserNotice)
			{
				return (UserNotice)obj;
			}
			ASN1Sequence seq = ASN1Sequence.getInstance(obj);
			NoticeReference noticeRef = null;
			DisplayText explicitText = null;
			int i = 0;
			if (i < seq.size() && seq.getObjectAt(i).toASN1Primitive() is ASN1Sequence)
			{
				noticeRef = NoticeReference.getInstance(seq.getObjectAt(i++));
			}
			if (i < seq.size())
			{
				explicitText = DisplayText.getInstance(seq.getObjectAt(i++));
			}
			if (i != seq.size())
			{
				throw new global::java.lang.IllegalArgumentException("Bad sequence size: " + seq.size());
			}
			return new UserNotice(noticeRef, explicitText);
		}

		public virtual NoticeReference getNoticeRef()
		{
			return noticeRef;
		}

		public virtual DisplayText getExplicitText()
		{
			return explicitText;
		}

		public override ASN1Primitive toASN1Primitive()
		{
			ASN1EncodableVector v = new ASN1EncodableVector();
			if (noticeRef != null)
			{
				v.add(noticeRef);
			}
			if (explicitText != null)
			{
				v.add(explicitText);
			}
			return new DERSequence(v);
		}
	}
}
