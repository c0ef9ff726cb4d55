// Stand-in for BouncyCastle-Java's org.bouncycastle.asn1.x509.TBSCertificate: the signed part of an X.509 certificate, kept as parsed.
namespace org.bouncycastle.asn1.x509
{
	public class TBSCertificate : ASN1Object
	{
		private readonly ASN1Sequence seq;

		private readonly ASN1Integer serialNumber;

		private readonly x500.X500Name issuer;

		// [0] version (absent means v1), serialNumber, signature, issuer, validity, subject, subjectPublicKeyInfo, then the
		// optional unique IDs and [3] extensions.
		private TBSCertificate(ASN1Sequence seq)
		{
			int start = seq.size() > 0 && seq.getObjectAt(0).toASN1Primitive() is ASN1TaggedObject t && t.getTagNo() == 0 ? 1 : 0;
			if (seq.size() < start + 6 || seq.size() > start + 9)
			{
				throw new global::java.lang.IllegalArgumentException("sequence wrong size for a certificate");
			}
			this.seq = seq;
			// Only the version range is checked. BouncyCastle-Java also throws when a version 1
			// certificate has any field after subjectPublicKeyInfo, or when a version 2 one
			// carries [3] extensions; this stub accepts both.
			int version = getVersionNumber() - 1;
			if (version < 0 || version > 2)
			{
				throw new global::java.lang.IllegalArgumentException("version number not recognised");
			}
			serialNumber = ASN1Integer.getInstance(seq.getObjectAt(start));
			AlgorithmIdentifier.getInstance(seq.getObjectAt(start + 1));
			issuer = x500.X500Name.getInstance(seq.getObjectAt(start + 2));
			getStartDate();
			getEndDate();
			x500.X500Name.getInstance(seq.getObjectAt(start + 4));
			SubjectPublicKeyInfo.getInstance(seq.getObjectAt(start + 5));
			// The [3] extensions are parsed here too, as BouncyCastle-Java does, so a malformed one fails getInstance.
			getExtensions();
		}

		public static TBSCertificate getInstance(object obj)
		{
			if (obj is TBSCertificate)
			{
				return (TBSCertificate)obj;
			}
			return obj == null ? null : new TBSCertificate(ASN1Sequence.getInstance(obj));
		}

		public virtual ASN1Integer getSerialNumber()
		{
			return serialNumber;
		}

		public virtual x500.X500Name getIssuer()
		{
			return issuer;
		}

		public override ASN1Primitive toASN1Primitive()
		{
			return seq;
		}

		private int fieldsStart()
		{
			return seq.getObjectAt(0).toASN1Primitive() is ASN1TaggedObject t && t.getTagNo() == 0 ? 1 : 0;
		}

		// The optional [1] issuerUniqueID, [2] subjectUniqueID or [3] extensions after subjectPublicKeyInfo, or null.
		private ASN1TaggedObject optionalField(int tagNo)
		{
			// An element after subjectPublicKeyInfo that is untagged or has another tag number is
			// passed over, where BouncyCastle-Java's constructor throws on it.
			for (int i = fieldsStart() + 6; i < seq.size(); i++)
			{
				if (seq.getObjectAt(i).toASN1Primitive() is ASN1TaggedObject t && t.getTagNo() == tagNo)
				{
					return t;
				}
			}
			return null;
		}

		// 1, 2 or 3: the [0] version INTEGER plus one, 1 when it is absent.
		public virtual int getVersionNumber()
		{
			return fieldsStart() == 0 ? 1 : ASN1Integer.getInstance(((ASN1TaggedObject)seq.getObjectAt(0).toASN1Primitive()).getExplicitBaseObject()).getValue().intValue() + 1;
		}

		public virtual AlgorithmIdentifier getSignature()
		{
			return AlgorithmIdentifier.getInstance(seq.getObjectAt(fieldsStart() + 1));
		}

		public virtual Time getStartDate()
		{
			return Time.getInstance(ASN1Sequence.getInstance(seq.getObjectAt(fieldsStart() + 3)).getObjectAt(0));
		}

		public virtual Time getEndDate()
		{
			return Time.getInstance(ASN1Sequence.getInstance(seq.getObjectAt(fieldsStart() + 3)).getObjectAt(1));
		}

		public virtual x500.X500Name getSubject()
		{
			return x500.X500Name.getInstance(seq.getObjectAt(fieldsStart() + 4));
		}

		public virtual SubjectPublicKeyInfo getSubjectPublicKeyInfo()
		{
			return SubjectPublicKeyInfo.getInstance(seq.getObjectAt(fieldsStart() + 5));
		}

		/// <summary>
		/// The [1] and [2] unique IDs are parsed only in these getters, not in the constructor. A
		/// malformed one therefore fails here rather than in getInstance, as it does in
		/// BouncyCastle-Java.
		/// </summary>
		public virtual ASN1BitString getIssuerUniqueId()
		{
			ASN1TaggedObject t = optionalField(1);
			return t == null ? null : ASN1BitString.getInstance(t.getBaseUniversal(false, 3));
		}

		public virtual ASN1BitString getSubjectUniqueId()
		{
			ASN1TaggedObject t = optionalField(2);
			return t == null ? null : ASN1BitString.getInstance(t.getBaseUniversal(false, 3));
		}

		public virtual Extensions getExtensions()
		{
			ASN1TaggedObject t = optionalField(3);
			return t == null ? null : Extensions.getInstance(t.getExplicitBaseObject());
		}

		// Walks a TBSCertificate field by field and gives back one RuntimeException per malformed field, in order (an
		// empty list when every field parses). The failures inside [3] extensions come as one AggregateRuntimeException
		// holding one exception per malformed or repeated extension.
		[global::IKVM.Attributes.Signature("(Lorg/bouncycastle/asn1/ASN1Sequence;)Ljava/util/List<Ljava/lang/RuntimeException;>;")]
		public static global::java.util.List reviewStructure(ASN1Sequence seq)
		{
			global::java.util.ArrayList problems = new global::java.util.ArrayList();
			int start = seq.size() > 0 && seq.getObjectAt(0).toASN1Primitive() is ASN1TaggedObject v && v.getTagNo() == 0 ? 1 : 0;
			if (seq.size() < start + 6 || seq.size() > start + 9)
			{
				problems.add(new global::java.lang.IllegalArgumentException("sequence wrong size for a certificate: " + seq.size() + " elements"));
				return problems;
			}
			if (start == 1)
			{
				review(problems, "version", () =>
				{
					int version = ASN1Integer.getInstance(((ASN1TaggedObject)seq.getObjectAt(0).toASN1Primitive()).getExplicitBaseObject()).getValue().intValue();
					if (version < 0 || version > 2)
					{
						throw new global::java.lang.IllegalArgumentException("unknown version " + version);
					}
				});
			}
			review(problems, "serialNumber", () => ASN1Integer.getInstance(seq.getObjectAt(start)));
			review(problems, "signature", () => AlgorithmIdentifier.getInstance(seq.getObjectAt(start + 1)));
			review(problems, "issuer", () => x500.X500Name.getInstance(seq.getObjectAt(start + 2)).getRDNs());
			review(problems, "validity", () =>
			{
				ASN1Sequence validity = ASN1Sequence.getInstance(seq.getObjectAt(start + 3));
				if (validity.size() != 2)
				{
					throw new global::java.lang.IllegalArgumentException("validity must hold notBefore and notAfter");
				}
				Time.getInstance(validity.getObjectAt(0)).getDate();
				Time.getInstance(validity.getObjectAt(1)).getDate();
			});
			review(problems, "subject", () => x500.X500Name.getInstance(seq.getObjectAt(start + 4)));
			review(problems, "subjectPublicKeyInfo", () => SubjectPublicKeyInfo.getInstance(seq.getObjectAt(start + 5)));
			int lastTag = 0;
			for (int i = start + 6; i < seq.size(); i++)
			{
				ASN1Encodable field = seq.getObjectAt(i);
				if (!(field.toASN1Primitive() is ASN1TaggedObject t) || t.getTagNo() <= lastTag || t.getTagNo() > 3)
				{
					problems.add(new global::java.lang.IllegalArgumentException("unknown or misplaced field " + (i + 1) + " after subjectPublicKeyInfo"));
					continue;
				}
				lastTag = t.getTagNo();
				if (lastTag != 3)
				{
					review(problems, lastTag == 1 ? "issuerUniqueID" : "subjectUniqueID", () => ASN1BitString.getInstance(t.getBaseUniversal(false, 3)));
					continue;
				}
				ASN1Sequence list = null;
				review(problems, "extensions", () => list = ASN1Sequence.getInstance(t.getExplicitBaseObject()));
				if (list == null)
				{
					continue;
				}
				global::java.util.ArrayList failures = new global::java.util.ArrayList();
				global::System.Collections.Generic.List<ASN1ObjectIdentifier> seen = new global::System.Collections.Generic.List<ASN1ObjectIdentifier>();
				for (int j = 0; j < list.size(); j++)
				{
					int index = j;
					review(failures, "extension " + index, () =>
					{
						ASN1ObjectIdentifier oid = Extension.getInstance(list.getObjectAt(index)).getExtnId();
						if (seen.Contains(oid))
						{
							throw new global::java.lang.IllegalArgumentException("repeated extension found: " + oid);
						}
						seen.Add(oid);
					});
				}
				if (!failures.isEmpty())
				{
					problems.add(new global::org.bouncycastle.util.AggregateRuntimeException(failures.size() + " malformed extension(s)", failures));
				}
			}
			return problems;
		}

		// Runs one field's check; a RuntimeException it throws is kept, named after the field.
		private static void review(global::java.util.ArrayList problems, string field, global::System.Action check)
		{
			try
			{
				check();
			}
			catch (global::java.lang.RuntimeException e)
			{
				problems.add(new global::java.lang.IllegalArgumentException(field + ": " + e.getMessage(), e));
			}
		}
	}
}
