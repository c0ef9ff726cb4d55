/*
 * Wraps a SignerInfoGeneratorBuilder so that each generated signer carries CAdES signed
 * attributes. Fluent setters record the signing-certificate form, the ESS certificate digest, and
 * the optional commitment type, policy, location and content hints. build creates the inner
 * generator and computes the signing-certificate attribute once. It then installs a
 * SignedAttributeTableGenerator that layers these attributes onto the inner signed attributes,
 * keeping the inner unsigned generator. The nested generator reads the builder's optional fields
 * when getAttributes runs, so setter calls made after build still affect later signatures. The
 * certificate attribute, by contrast, is fixed at build.
 */
using java.io;
using java.lang;
using java.util;
using org.bouncycastle.asn1;
using org.bouncycastle.asn1.cms;
using org.bouncycastle.asn1.esf;
using org.bouncycastle.asn1.ess;
using org.bouncycastle.asn1.nist;
using org.bouncycastle.asn1.oiw;
using org.bouncycastle.asn1.pkcs;
using org.bouncycastle.asn1.x509;
using org.bouncycastle.cert;
using org.bouncycastle.cms;
using @operator = org.bouncycastle.@operator;
using Attribute = org.bouncycastle.asn1.cms.Attribute;

namespace org.bouncycastle.cades
{
	public class CAdESSignerInfoGeneratorBuilder : Object
	{
		private readonly SignerInfoGeneratorBuilder inner;

		private readonly @operator.DigestCalculatorProvider digestProvider;

		/// <summary>
		/// When true, the signing-certificate attribute uses the v1 form hashed with SHA-1, and
		/// essCertDigest is ignored.
		/// </summary>
		private bool useV1;

		/// <summary>
		/// Digest algorithm for the v2 certificate hash; the constructor sets it to SHA-256.
		/// </summary>
		private AlgorithmIdentifier essCertDigest;

		private CommitmentTypeIndication commitmentType;

		private SignaturePolicyIdentifier signaturePolicy;

		private SignerLocation signerLocation;

		private ContentHints contentHints;

		/// <summary>
		/// Hashes barr with ai through the shared provider. A failed algorithm lookup and a failed
		/// write become CAdESExceptions with different messages.
		/// </summary>
		private byte[] digest(AlgorithmIdentifier ai, byte[] barr)
		{
			@operator.DigestCalculator digestCalculator;
			try
			{
				digestCalculator = digestProvider.@get(ai);
			}
			catch (@operator.OperatorCreationException ex)
			{
				var text = new StringBuilder().append("digest algorithm ").append(ai.getAlgorithm().getId()).append(" not available in provider").toString();
				throw new CAdESException(text, ex);
			}
			try
			{
				var outputStream = digestCalculator.getOutputStream();
				outputStream.write(barr);
				outputStream.close();
			}
			catch (IOException ex3)
			{
				var text2 = new StringBuilder().append("digest failed: ").append(ex3.getMessage()).toString();
				throw new CAdESException(text2, ex3);
			}
			return digestCalculator.getDigest();
		}

		/// <summary>
		/// Identifies the certificate by its issuer name, its serial number and a hash of its
		/// encoded form.
		/// </summary>
		private Attribute buildSigningCertificateAttribute(X509CertificateHolder xch)
		{
			var generalNames = new GeneralNames(new GeneralName(xch.getIssuer()));
			var issuerSerial = new IssuerSerial(generalNames, new ASN1Integer(xch.getSerialNumber()));
			byte[] encoded;
			try
			{
				encoded = xch.getEncoded();
			}
			catch (IOException ex)
			{
				var text = new StringBuilder().append("cannot encode signing certificate: ").append(ex.getMessage()).toString();
				throw new CAdESException(text, ex);
			}
			if (useV1)
			{
				var barr = digest(new AlgorithmIdentifier(OIWObjectIdentifiers.idSHA1), encoded);
				var essCertID = new ESSCertID(barr, issuerSerial);
				var aSN1ObjectIdentifier = PKCSObjectIdentifiers.id_aa_signingCertificate;
				return new Attribute(aSN1ObjectIdentifier, new DERSet(new SigningCertificate(essCertID)));
			}
			// Example: with the default SHA-256, the digest is 32 bytes and the two-argument
			// ESSCertIDv2 below is used.
			var barr2 = digest(essCertDigest, encoded);
			var algorithm = essCertDigest.getAlgorithm();
			ESSCertIDv2 essCertIDv;
			// For SHA-256 the algorithm identifier is left out of ESSCertIDv2, which relies on
			// SHA-256 being that structure's default. Other algorithms are named explicitly,
			// rebuilt from the OID alone, so any parameters set in essCertDigest are dropped.
			if (NISTObjectIdentifiers.id_sha256.equals(algorithm))
			{
				essCertIDv = new ESSCertIDv2(barr2, issuerSerial);
			}
			else
			{
				essCertIDv = new ESSCertIDv2(new AlgorithmIdentifier(algorithm), barr2, issuerSerial);
			}
			var essCertIDv2 = essCertIDv;
			var aSN1ObjectIdentifier2 = PKCSObjectIdentifiers.id_aa_signingCertificateV2;
			return new Attribute(aSN1ObjectIdentifier2, new DERSet(new SigningCertificateV2(essCertIDv2)));
		}

		/// <summary>
		/// Starts with the v2 form and a SHA-256 certificate digest. The same provider serves both
		/// the inner builder and the certificate hash.
		/// </summary>
		public CAdESSignerInfoGeneratorBuilder(@operator.DigestCalculatorProvider dcp)
		{
			useV1 = false;
			essCertDigest = new AlgorithmIdentifier(NISTObjectIdentifiers.id_sha256);
			inner = new SignerInfoGeneratorBuilder(dcp);
			digestProvider = dcp;
		}

		public virtual CAdESSignerInfoGeneratorBuilder setUseSigningCertificateV1(bool b)
		{
			useV1 = b;
			return this;
		}

		/// <summary>
		/// Rejects null at once, because buildSigningCertificateAttribute dereferences this value
		/// on the v2 path.
		/// </summary>
		public virtual CAdESSignerInfoGeneratorBuilder setEssCertDigestAlgorithm(AlgorithmIdentifier ai)
		{
			if (ai == null)
			{
				throw new NullPointerException("digestAlgId");
			}
			essCertDigest = ai;
			return this;
		}

		public virtual CAdESSignerInfoGeneratorBuilder setCommitmentType(CommitmentTypeIndication cti)
		{
			commitmentType = cti;
			return this;
		}

		public virtual CAdESSignerInfoGeneratorBuilder setSignaturePolicy(SignaturePolicyIdentifier spi)
		{
			signaturePolicy = spi;
			return this;
		}

		public virtual CAdESSignerInfoGeneratorBuilder setSignerLocation(SignerLocation sl)
		{
			signerLocation = sl;
			return this;
		}

		public virtual CAdESSignerInfoGeneratorBuilder setContentHints(ContentHints ch)
		{
			contentHints = ch;
			return this;
		}

		/// <summary>
		/// The certificate attribute is computed here, so encoding or digest failures surface at
		/// build time rather than at signing time.
		/// </summary>
		public virtual SignerInfoGenerator build(@operator.ContentSigner cs, X509CertificateHolder xch)
		{
			var signerInfoGenerator = inner.build(cs, xch);
			var attribute = buildSigningCertificateAttribute(xch);
			var signedAttributes = new SignedAttributeTableGenerator(this, signerInfoGenerator, attribute);
			return new SignerInfoGenerator(signerInfoGenerator, signedAttributes, signerInfoGenerator.getUnsignedAttributeTableGenerator());
		}

		/// <summary>
		/// Supplies signed attributes by decorating the inner generator's table with the
		/// certificate attribute and the builder's optional CAdES attributes.
		/// </summary>
		internal class SignedAttributeTableGenerator : Object, CMSAttributeTableGenerator
		{
			internal readonly SignerInfoGenerator generator;

			internal readonly Attribute signingCertificateAttribute;

			internal readonly CAdESSignerInfoGeneratorBuilder builder;

			internal SignedAttributeTableGenerator(CAdESSignerInfoGeneratorBuilder a, SignerInfoGenerator b, Attribute c)
			{
				this.generator = b;
				this.signingCertificateAttribute = c;
				this.builder = a;
			}

			/// <summary>
			/// Starts from the inner table for the parameters m. Each extra attribute is added only
			/// if its type is absent, so anything the inner generator already produced takes
			/// precedence. The result of each add is assigned back before the next check.
			/// </summary>
			public virtual AttributeTable getAttributes(Map m)
			{
				var attributeTable = this.generator.getSignedAttributeTableGenerator().getAttributes(m);
				if (attributeTable.@get(this.signingCertificateAttribute.getAttrType()) == null)
				{
					// Only the first value is taken, which is the single element placed in the
					// DERSet when the attribute was built.
					attributeTable = attributeTable.@add(this.signingCertificateAttribute.getAttrType(), this.signingCertificateAttribute.getAttrValues().getObjectAt(0));
				}
				if (this.builder.commitmentType != null && attributeTable.@get(PKCSObjectIdentifiers.id_aa_ets_commitmentType) == null)
				{
					attributeTable = attributeTable.@add(PKCSObjectIdentifiers.id_aa_ets_commitmentType, this.builder.commitmentType);
				}
				if (this.builder.signaturePolicy != null && attributeTable.@get(PKCSObjectIdentifiers.id_aa_ets_sigPolicyId) == null)
				{
					attributeTable = attributeTable.@add(PKCSObjectIdentifiers.id_aa_ets_sigPolicyId, this.builder.signaturePolicy);
				}
				if (this.builder.signerLocation != null && attributeTable.@get(PKCSObjectIdentifiers.id_aa_ets_signerLocation) == null)
				{
					attributeTable = attributeTable.@add(PKCSObjectIdentifiers.id_aa_ets_signerLocation, this.builder.signerLocation);
				}
				if (this.builder.contentHints != null && attributeTable.@get(PKCSObjectIdentifiers.id_aa_contentHint) == null)
				{
					attributeTable = attributeTable.@add(PKCSObjectIdentifiers.id_aa_contentHint, this.builder.contentHints);
				}
				return attributeTable;
			}
		}
	}
}
