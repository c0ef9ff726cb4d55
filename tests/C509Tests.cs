/*
 * Tests conversion of X.509 certificates, PKCS#10 requests and private keys into their C509 CBOR
 * forms and back, together with the C509 certificate builder, request templates, PEM bundles and a
 * reviewer of DER certificate structure. NewKeyPair and SelfSignedX509 make EC P-256 or Ed25519
 * keys and DER certificates. Name, PublicKeyInfo and Date carry values into the Java-style API's
 * types by re-parsing their encodings, and FactorySigner lets the builder sign through a signature
 * factory. Round trips are compared byte for byte with the encodings they started from, and
 * signatures are checked with Verify. The malformed and reviewer tests build broken inputs by
 * hand, with Bstr and Concat for CBOR and altered ASN.1 sequences for DER.
 */
using System;
using Xunit;
using Bc = Org.BouncyCastle;
using BcX509 = Org.BouncyCastle.Asn1.X509;
using C509 = org.bouncycastle.cbor.c509;
using J = org.bouncycastle.asn1;

// C509 certificates, requests, templates, private keys and PEM bundles
// (draft-ietf-cose-cbor-encoded-cert-20), and the X.509 structure reviewer. Every certificate,
// request and key is made here with BouncyCastle.Cryptography, which also checks the signatures.
public class C509Tests
{
	/// <summary>
	/// Fixed UTC validity bounds, so the round-trip tests can compare exact Unix seconds.
	/// </summary>
	private static readonly DateTime NotBefore = new DateTime(2026, 1, 1, 0, 0, 0, DateTimeKind.Utc);
	private static readonly DateTime NotAfter = new DateTime(2036, 1, 1, 0, 0, 0, DateTimeKind.Utc);

	/// <summary>
	/// Any kind other than "Ed25519" gets an EC key pair on the P-256 curve (secp256r1);
	/// SignatureName makes the same split, so the two must agree on the kind strings.
	/// </summary>
	private static Bc.Crypto.AsymmetricCipherKeyPair NewKeyPair(string kind)
	{
		var random = new Bc.Security.SecureRandom();
		if (kind == "Ed25519")
		{
			var ed = new Bc.Crypto.Generators.Ed25519KeyPairGenerator();
			ed.Init(new Bc.Crypto.Parameters.Ed25519KeyGenerationParameters(random));
			return ed.GenerateKeyPair();
		}
		var ec = new Bc.Crypto.Generators.ECKeyPairGenerator();
		ec.Init(new Bc.Crypto.Parameters.ECKeyGenerationParameters(Bc.Asn1.Sec.SecObjectIdentifiers.SecP256r1, random));
		return ec.GenerateKeyPair();
	}

	private static string SignatureName(string kind) => kind == "Ed25519" ? "Ed25519" : "SHA256WITHECDSA";

	/// <summary>
	/// DER of a key usage with digitalSignature and keyCertSign, handed as raw bytes to the
	/// builder's addExtension.
	/// </summary>
	private static byte[] KeyUsageDer() => new BcX509.KeyUsage(BcX509.KeyUsage.DigitalSignature | BcX509.KeyUsage.KeyCertSign).GetEncoded();

	/// <summary>
	/// Signs with issuerKey when it is given, else with the subject's own key, and names issuer as
	/// the issuer when it is given, else the subject; with neither, the result is self-signed and
	/// self-issued. The four extensions added below are the ones the round-trip test expects to
	/// find in compact registry form.
	/// </summary>
	private static byte[] SelfSignedX509(Bc.Crypto.AsymmetricCipherKeyPair kp, string kind, string subject, Bc.Crypto.AsymmetricKeyParameter issuerKey = null, string issuer = null)
	{
		var gen = new Bc.X509.X509V3CertificateGenerator();
		gen.SetSerialNumber(Bc.Math.BigInteger.ValueOf(0x5A0C509));
		gen.SetIssuerDN(new BcX509.X509Name(issuer ?? subject));
		gen.SetSubjectDN(new BcX509.X509Name(subject));
		gen.SetNotBefore(NotBefore);
		gen.SetNotAfter(NotAfter);
		gen.SetPublicKey(kp.Public);
		gen.AddExtension(BcX509.X509Extensions.KeyUsage, true, new BcX509.KeyUsage(BcX509.KeyUsage.DigitalSignature | BcX509.KeyUsage.KeyCertSign));
		// BasicConstraints(1) marks a CA with a path length constraint of 1.
		gen.AddExtension(BcX509.X509Extensions.BasicConstraints, true, new BcX509.BasicConstraints(1));
		gen.AddExtension(BcX509.X509Extensions.SubjectAlternativeName, false, new BcX509.GeneralNames(new BcX509.GeneralName(BcX509.GeneralName.DnsName, "c509.example")));
		// RFC 5280 PolicyConstraints: requireExplicitPolicy [0] 0, inhibitPolicyMapping [1] 2.
		gen.AddExtension(BcX509.X509Extensions.PolicyConstraints, true, new Bc.Asn1.DerSequence(new Bc.Asn1.DerTaggedObject(false, 0, Bc.Asn1.DerInteger.ValueOf(0)), new Bc.Asn1.DerTaggedObject(false, 1, Bc.Asn1.DerInteger.ValueOf(2))));
		// The signature algorithm follows the kind argument, not the signing key: a certificate
		// signed by another key must be given that key's kind, which
		// PrivateKeyAndPemBundleRoundTrip does by passing "EC" for the Ed25519 leaf it signs with
		// the EC root key.
		return gen.Generate(new Bc.Crypto.Operators.Asn1SignatureFactory(SignatureName(kind), issuerKey ?? kp.Private)).GetEncoded();
	}

	/// <summary>
	/// Linear search by registry value; extensions without one (a null getRegistryValue) are
	/// skipped, and null comes back when nothing matches.
	/// </summary>
	private static C509.C509Extension FindExtension(C509.C509Certificate c, int registryValue)
	{
		for (int i = 0; i != c.getExtensions().size(); i++)
		{
			var e = c.getExtensions().getExtension(i);
			if (e.getRegistryValue() != null && e.getRegistryValue().intValue() == registryValue)
			{
				return e;
			}
		}
		return null;
	}

	[Theory]
	[InlineData("EC")]
	[InlineData("Ed25519")]
	public void X509CertificateRoundTripsThroughC509ByteForByte(string kind)
	{
		byte[] der = SelfSignedX509(NewKeyPair(kind), kind, "CN=C509 Test,O=Example,C=SE");

		// Converts the DER to the re-encoded C509 form, then parses that encoding anew, so the
		// checks below test the parser and not the converted object.
		var c509 = C509.C509Certificate.fromX509Certificate(der);
		var parsed = C509.C509Certificate.getInstance(c509.getEncoded());

		Assert.Equal(c509.getEncoded(), parsed.getEncoded());
		// toX509Certificate must rebuild the exact DER, signature included, which is what the
		// re-encoded type promises.
		Assert.Equal(der, parsed.toX509Certificate().getEncoded("DER"));
		Assert.Equal(C509.C509Certificate.TYPE_REENCODED_X509, parsed.getCertificateType());
		Assert.True(parsed.isSelfIssued());
		Assert.Equal(new DateTimeOffset(NotBefore).ToUnixTimeSeconds(), parsed.getNotBefore());
		Assert.Equal(new DateTimeOffset(NotAfter).ToUnixTimeSeconds(), parsed.getNotAfter());
		Assert.Equal(new BcX509.X509Name("CN=C509 Test,O=Example,C=SE").GetEncoded(), parsed.getSubject().getEncoded());
		// Every extension took its compact registry form, PolicyConstraints (28) included.
		foreach (int registryValue in new[] { C509.C509ExtensionType.KEY_USAGE, C509.C509ExtensionType.BASIC_CONSTRAINTS, C509.C509ExtensionType.SUBJECT_ALT_NAME, C509.C509ExtensionType.POLICY_CONSTRAINTS })
		{
			Assert.NotNull(FindExtension(parsed, registryValue));
		}
	}

	// A ContentSigner over BouncyCastle.Cryptography's signature factory, as a caller of the builder supplies one.
	private sealed class FactorySigner : org.bouncycastle.@operator.ContentSigner
	{
		/// <summary>
		/// The builder writes the data to be signed into buffer through getOutputStream and then
		/// calls getSignature, which signs everything buffered so far; nothing resets the buffer,
		/// so each instance serves a single signing.
		/// </summary>
		private readonly Bc.Crypto.ISignatureFactory factory;
		private readonly java.io.ByteArrayOutputStream buffer = new java.io.ByteArrayOutputStream();

		internal FactorySigner(string algorithm, Bc.Crypto.AsymmetricKeyParameter key)
		{
			factory = new Bc.Crypto.Operators.Asn1SignatureFactory(algorithm, key);
		}

		/// <summary>
		/// Derives the algorithm identifier from the factory's details, re-parsed from DER into the
		/// Java-style type.
		/// </summary>
		public J.x509.AlgorithmIdentifier getAlgorithmIdentifier() => J.x509.AlgorithmIdentifier.getInstance(((BcX509.AlgorithmIdentifier)factory.AlgorithmDetails).GetEncoded());

		public java.io.OutputStream getOutputStream() => buffer;

		public byte[] getSignature()
		{
			var calculator = factory.CreateCalculator();
			byte[] data = buffer.toByteArray();
			calculator.Stream.Write(data, 0, data.Length);
			// Closing the calculator's stream finishes the input before GetResult collects the
			// signature bytes.
			calculator.Stream.Dispose();
			return calculator.GetResult().Collect();
		}
	}

	/// <summary>
	/// These helpers cross from BouncyCastle.Cryptography types to the Java-style ones by encoding
	/// on one side and parsing on the other.
	/// </summary>
	private static J.x500.X500Name Name(string dn) => J.x500.X500Name.getInstance(new BcX509.X509Name(dn).GetEncoded());

	private static J.x509.SubjectPublicKeyInfo PublicKeyInfo(Bc.Crypto.AsymmetricCipherKeyPair kp) => J.x509.SubjectPublicKeyInfo.getInstance(Bc.X509.SubjectPublicKeyInfoFactory.CreateSubjectPublicKeyInfo(kp.Public).GetEncoded());

	/// <summary>
	/// java.util.Date counts milliseconds since the Unix epoch, so the UTC DateTime is converted
	/// through DateTimeOffset.
	/// </summary>
	private static java.util.Date Date(DateTime t) => new java.util.Date(new DateTimeOffset(t).ToUnixTimeMilliseconds());

	[Theory]
	[InlineData("EC", "SHA256WITHECDSA")]
	[InlineData("Ed25519", "Ed25519")]
	public void BuilderSignsNativeC509CertificateOverItsCborTbs(string kind, string verifierName)
	{
		var kp = NewKeyPair(kind);
		// Issuer and subject names differ, so the native certificate is not self-issued even
		// though it is signed with the subject's own key.
		var builder = new org.bouncycastle.cert.c509.C509CertificateBuilder(Name("CN=C509 CA"), java.math.BigInteger.valueOf(7), Date(NotBefore), Date(NotAfter), Name("CN=C509 Device,O=Example"), PublicKeyInfo(kp));
		builder.addExtension(J.x509.Extension.keyUsage, true, KeyUsageDer());

		// A native C509 certificate is signed over its CBOR TBS, so Verify is given the
		// getTBSCertificateEncoded bytes rather than any DER.
		var certificate = builder.build(new FactorySigner(SignatureName(kind), kp.Private)).toC509Certificate();
		var parsed = C509.C509Certificate.getInstance(certificate.getEncoded());
		byte[] tbs = parsed.getTBSCertificateEncoded();

		Assert.Equal(C509.C509Certificate.TYPE_NATIVE, parsed.getCertificateType());
		Assert.False(parsed.isSelfIssued());
		Assert.True(Verify(verifierName, kp.Public, tbs, parsed.getSignature()));
		// Flipping the lowest bit of the middle byte must make the same signature fail; for a
		// 100-byte TBS, byte 50 changes.
		tbs[tbs.Length / 2] ^= 1;
		Assert.False(Verify(verifierName, kp.Public, tbs, parsed.getSignature()));
		// A native certificate has no X.509 DER to return to, so conversion is refused with
		// IllegalStateException.
		Assert.Throws<java.lang.IllegalStateException>(() => parsed.toX509Certificate());
	}

	private static bool Verify(string algorithm, Bc.Crypto.AsymmetricKeyParameter key, byte[] data, byte[] signature)
	{
		var verifier = Bc.Security.SignerUtilities.GetSigner(algorithm);
		verifier.Init(false, key);
		verifier.BlockUpdate(data, 0, data.Length);
		return verifier.VerifySignature(signature);
	}

	[Fact]
	public void NativeEcdsaSignatureValueIsRAndSPaddedToTheCurveWidth()
	{
		// Section 3.2.2 / RFC 9053 Section 2.1: for P-256, r and s take 32 bytes each, so the CBOR item is
		// a 64-byte byte string (0x58 0x40 header) whatever the DER lengths of the two integers.
		var kp = NewKeyPair("EC");
		var builder = new org.bouncycastle.cert.c509.C509CertificateBuilder(Name("CN=CA"), java.math.BigInteger.valueOf(1), Date(NotBefore), Date(NotAfter), Name("CN=Leaf"), PublicKeyInfo(kp))
			.setConversionOptions(C509.C509ConversionOptions.DEFAULT.withEcdsaSignatureValueWidth(32));
		var certificate = builder.build(new FactorySigner("SHA256WITHECDSA", kp.Private)).toC509Certificate();

		byte[] encoded = certificate.getEncoded();
		byte[] tbs = certificate.getTBSCertificateEncoded();
		// One array header byte, the TBS items, then the signature byte string of 2 header bytes
		// and 64 value bytes; for a 150-byte TBS that is 1 + 150 + 2 + 64 = 217 bytes, and the
		// slice below picks the two bytes right after the TBS.
		Assert.Equal(1 + tbs.Length + 2 + 64, encoded.Length);
		Assert.Equal(new byte[] { 0x58, 0x40 }, encoded[(1 + tbs.Length)..(3 + tbs.Length)]);
	}

	[Fact]
	public void Pkcs10RequestRoundTripsThroughC509()
	{
		var kp = NewKeyPair("EC");
		var extensions = new BcX509.X509ExtensionsGenerator();
		extensions.AddExtension(BcX509.X509Extensions.KeyUsage, true, new BcX509.KeyUsage(BcX509.KeyUsage.DigitalSignature));
		extensions.AddExtension(BcX509.X509Extensions.SubjectAlternativeName, false, new BcX509.GeneralNames(new BcX509.GeneralName(BcX509.GeneralName.DnsName, "device.example")));
		// Two attributes, an extension request and a challenge password, which must survive the
		// round trip and are counted at the end.
		var attributes = new Bc.Asn1.DerSet(new Bc.Asn1.Asn1Encodable[]
		{
			new Bc.Asn1.Pkcs.AttributePkcs(Bc.Asn1.Pkcs.PkcsObjectIdentifiers.Pkcs9AtExtensionRequest, new Bc.Asn1.DerSet(extensions.Generate())),
			new Bc.Asn1.Pkcs.AttributePkcs(Bc.Asn1.Pkcs.PkcsObjectIdentifiers.Pkcs9AtChallengePassword, new Bc.Asn1.DerSet(new Bc.Asn1.DerPrintableString("secret")))
		});
		byte[] der = new Bc.Pkcs.Pkcs10CertificationRequest(new Bc.Crypto.Operators.Asn1SignatureFactory("SHA256WITHECDSA", kp.Private), new BcX509.X509Name("CN=Requester,O=Example"), kp.Public, attributes).GetEncoded();

		// fromCertificationRequest gives the re-encoded PKCS#10 form, so toCertificationRequest
		// must return the original DER exactly.
		var request = C509.C509CertificationRequest.fromCertificationRequest(der);
		var parsed = C509.C509CertificationRequest.getInstance(request.getEncoded());

		Assert.Equal(request.getEncoded(), parsed.getEncoded());
		Assert.Equal(C509.C509CertificationRequest.TYPE_REENCODED_PKCS10, parsed.getRequestType());
		Assert.Equal(der, parsed.toCertificationRequest().getEncoded("DER"));
		Assert.Equal(2, parsed.getAttributes().Length);
	}

	[Fact]
	public void CertificationRequestTemplateRoundTrips()
	{
		// CBOR text "Example" (RFC 8949: major type 3, length 7) as the organization's required value.
		byte[] example = { 0x67, (byte)'E', (byte)'x', (byte)'a', (byte)'m', (byte)'p', (byte)'l', (byte)'e' };
		var template = new C509.C509CertificationRequestTemplate(C509.C509CertificationRequestTemplate.TYPE_SIMPLE, new[] { C509.C509CertificationRequest.TYPE_NATIVE },
			new[] { C509.C509AlgorithmIdentifier.forSignatureAlgorithm(new J.x509.AlgorithmIdentifier(J.x9.X9ObjectIdentifiers.ecdsa_with_SHA256)) },
			new[]
			{
				new C509.C509CertificationRequestTemplate.RDNAttributeTemplate(C509.C509AttributeType.COMMON_NAME, 1, 1, null),
				new C509.C509CertificationRequestTemplate.RDNAttributeTemplate(new J.ASN1ObjectIdentifier("2.5.4.10"), 0, 1, example)
			},
			new[] { C509.C509AlgorithmIdentifier.forPublicKeyAlgorithm(new J.x509.AlgorithmIdentifier(J.x9.X9ObjectIdentifiers.id_ecPublicKey, J.sec.SECObjectIdentifiers.secp256r1)) },
			new[] { new C509.C509CertificationRequestTemplate.ExtensionTemplate(C509.C509ExtensionType.KEY_USAGE, false, null) });

		byte[] encoded = template.getEncoded();
		var parsed = C509.C509CertificationRequestTemplate.getInstance(encoded);

		Assert.Equal(encoded, parsed.getEncoded());
		// Index 1 is the organization entry, so its stored value encoding must be the exact CBOR
		// bytes given.
		Assert.Equal(example, parsed.getSubjectTemplate()[1].getValueEncoding());
		// The id-ecPublicKey identifier with the secp256r1 parameter comes back as a single
		// registry value rather than as OIDs.
		Assert.Equal(C509.C509PublicKeyAlgorithm.EC_SECP256R1, parsed.getSubjectPublicKeyAlgorithms()[0].getRegistryValue().intValue());
	}

	[Fact]
	public void PrivateKeyAndPemBundleRoundTrip()
	{
		var rootKeys = NewKeyPair("EC");
		var leafKeys = NewKeyPair("Ed25519");
		// The root's private key goes in as PKCS#8 DER and must come back as the same DER.
		byte[] pkiDer = Bc.Pkcs.PrivateKeyInfoFactory.CreatePrivateKeyInfo(rootKeys.Private).GetEncoded();

		var key = C509.C509PrivateKey.fromPrivateKeyInfo(J.pkcs.PrivateKeyInfo.getInstance(pkiDer));
		Assert.Equal(pkiDer, C509.C509PrivateKey.getInstance(key.getEncoded()).toPrivateKeyInfo().getEncoded());

		var root = C509.C509Certificate.fromX509Certificate(SelfSignedX509(rootKeys, "EC", "CN=Root"));
		// The leaf carries the root's name as issuer and the root's signature, so, unlike the
		// self-signed root, it is not self-issued, which is checked on the parsed bundle.
		var leaf = C509.C509Certificate.fromX509Certificate(SelfSignedX509(leafKeys, "EC", "CN=Leaf", rootKeys.Private, "CN=Root"));
		// The bundle lists the leaf first, and the parsed certificates must come back in that
		// order.
		var pem = new C509.C509PEM(key, new[] { leaf, root });
		var parsed = C509.C509PEM.getInstance(pem.getEncoded());

		Assert.Equal(pem.getEncoded(), parsed.getEncoded());
		// Section 3.6: C509PEM = [ C509PrivateKey, COSE_C509 ]; Section 3.4: two certificates are an array of byte
		// strings, each holding one C509Certificate encoding.
		Assert.Equal(Concat(new byte[] { 0x82 }, key.getEncoded(), new byte[] { 0x82 }, Bstr(leaf.getEncoded()), Bstr(root.getEncoded())), pem.getEncoded());
		Assert.Equal(key, parsed.getPrivateKey());
		Assert.Equal(new[] { leaf, root }, parsed.getCertificates());
		Assert.False(parsed.getCertificates()[0].isSelfIssued());
		// After destroy the bundle reports itself destroyed, and its private key refuses to encode
		// with IllegalStateException.
		parsed.destroy();
		Assert.True(parsed.isDestroyed());
		Assert.Throws<java.lang.IllegalStateException>(() => parsed.getPrivateKey().getEncoded());
	}

	// A CBOR byte string (RFC 8949 major type 2) with a one- or two-byte length argument.
	private static byte[] Bstr(byte[] content) => Concat(content.Length < 256 ? new byte[] { 0x58, (byte)content.Length } : new byte[] { 0x59, (byte)(content.Length >> 8), (byte)content.Length }, content);

	/// <summary>
	/// Joins the parts in order into one new array; Bstr uses it to put the length header before
	/// the content, e.g. 300 bytes get 0x59 0x01 0x2C.
	/// </summary>
	private static byte[] Concat(params byte[][] parts)
	{
		var all = new System.Collections.Generic.List<byte>();
		foreach (byte[] part in parts)
		{
			all.AddRange(part);
		}
		return all.ToArray();
	}

	[Fact]
	public void MalformedC509EncodingsAreRefused()
	{
		var kp = NewKeyPair("EC");
		var certificate = new org.bouncycastle.cert.c509.C509CertificateBuilder(Name("CN=CA"), java.math.BigInteger.valueOf(1), Date(NotBefore), Date(NotAfter), Name("CN=Leaf"), PublicKeyInfo(kp))
			.build(new FactorySigner("SHA256WITHECDSA", kp.Private)).toC509Certificate();
		byte[] encoded = certificate.getEncoded();
		byte[] tbs = certificate.getTBSCertificateEncoded();
		// Everything after the array header and the TBS, that is the signature byte string with
		// its two header bytes, which value below strips again.
		byte[] signatureItem = encoded[(1 + tbs.Length)..];
		// The key is only needed to build the bundle case at the end.
		var key = C509.C509PrivateKey.fromPrivateKeyInfo(J.pkcs.PrivateKeyInfo.getInstance(Bc.Pkcs.PrivateKeyInfoFactory.CreatePrivateKeyInfo(kp.Private).GetEncoded()));

		// Trailing data after the certificate array.
		Assert.Throws<java.io.IOException>(() => C509.C509Certificate.getInstance(Concat(encoded, new byte[] { 0x00 })));
		// An ECDSA signature value whose r and s halves differ in length (one byte dropped).
		byte[] value = signatureItem[2..];
		// 0x8B heads a CBOR array of eleven items, followed by the same TBS, so only the signature
		// is at fault: the 64-byte value cut to 63, which Bstr heads with 0x58 0x3F, no longer
		// splits into two equal halves.
		Assert.Throws<java.io.IOException>(() => C509.C509Certificate.getInstance(Concat(new byte[] { 0x8B }, tbs, Bstr(value[..^1]))));
		// A COSE_C509 array must hold at least two certificates; one goes as a bare byte string.
		Assert.Throws<java.io.IOException>(() => C509.C509PEM.getInstance(Concat(new byte[] { 0x82 }, key.getEncoded(), new byte[] { 0x81 }, Bstr(encoded))));
	}

	[Fact]
	public void ReviewerAcceptsAGoodCertificate()
	{
		byte[] der = SelfSignedX509(NewKeyPair("EC"), "EC", "CN=Reviewed");

		var review = org.bouncycastle.cert.X509CertificateReviewer.reviewStructure(der);

		Assert.True(review.isValid());
		Assert.True(review.hasCertificate());
		Assert.Equal(0, review.getFindings().size());
		Assert.Equal(der, review.getCertificate().getEncoded());
	}

	[Fact]
	public void ReviewerReportsTruncatedEncoding()
	{
		byte[] der = SelfSignedX509(NewKeyPair("EC"), "EC", "CN=Reviewed");

		// Cutting 20 bytes off the end leaves an incomplete DER encoding, so the review reports a
		// single error at the encoding stage and yields no certificate.
		var review = org.bouncycastle.cert.X509CertificateReviewer.reviewStructure(der[..(der.Length - 20)]);

		Assert.False(review.isValid());
		Assert.False(review.hasCertificate());
		var finding = Assert.Single(Findings(review));
		Assert.Equal(org.bouncycastle.cert.X509CertificateReviewer.Severity.ERROR, finding.getSeverity());
		Assert.Equal("encoding", finding.getLocation());
		Assert.StartsWith("not a valid DER/BER encoding: ", finding.getMessage());
	}

	[Fact]
	public void ReviewerReportsEachMalformedField()
	{
		// The certificate's extensions are replaced by one good and two broken ones: an extnValue that is an
		// INTEGER instead of an OCTET STRING, and a critical flag that is a UTF8String instead of a BOOLEAN.
		var certificate = Bc.Asn1.Asn1Sequence.GetInstance(SelfSignedX509(NewKeyPair("EC"), "EC", "CN=Reviewed"));
		// Element 0 is the TBSCertificate; elements 1 and 2, the signature algorithm and value,
		// are reused unchanged in both broken certificates.
		var tbs = Bc.Asn1.Asn1Sequence.GetInstance(certificate[0]);
		var fields = new Bc.Asn1.Asn1EncodableVector();
		// Copies every TBS field except the last, which for SelfSignedX509's output is the [3]
		// extensions field, since it always adds extensions.
		for (int i = 0; i != tbs.Count - 1; i++)
		{
			fields.Add(tbs[i]);
		}
		// The replacement [3] extensions: a well-formed SubjectKeyIdentifier (an OCTET STRING
		// wrapping a 20-byte OCTET STRING), then the two broken ones.
		fields.Add(new Bc.Asn1.DerTaggedObject(true, 3, new Bc.Asn1.DerSequence(
			new Bc.Asn1.DerSequence(BcX509.X509Extensions.SubjectKeyIdentifier, new Bc.Asn1.DerOctetString(new Bc.Asn1.DerOctetString(new byte[20]))),
			new Bc.Asn1.DerSequence(BcX509.X509Extensions.KeyUsage, Bc.Asn1.DerInteger.ValueOf(5)),
			new Bc.Asn1.DerSequence(BcX509.X509Extensions.BasicConstraints, new Bc.Asn1.DerUtf8String("yes"), new Bc.Asn1.DerOctetString(new byte[] { 0x30, 0x00 })))));
		byte[] broken = new Bc.Asn1.DerSequence(new Bc.Asn1.DerSequence(fields), certificate[1], certificate[2]).GetEncoded();

		var review = org.bouncycastle.cert.X509CertificateReviewer.reviewStructure(broken);

		Assert.False(review.isValid());
		Assert.False(review.hasCertificate());
		var findings = Findings(review);
		// Exactly two findings, one for each broken extension.
		Assert.Equal(2, findings.Length);
		Assert.All(findings, f => Assert.Equal(org.bouncycastle.cert.X509CertificateReviewer.Severity.ERROR, f.getSeverity()));
		// The good extension is not reported; each broken one is, under the extensions.
		Assert.All(findings, f => Assert.Equal("tbsCertificate.extensions", f.getLocation()));

		// A TBSCertificate version of 5 (only v1 to v3, 0 to 2, exist) fails the body and is reported at the version field.
		fields = new Bc.Asn1.Asn1EncodableVector(new Bc.Asn1.DerTaggedObject(true, 0, Bc.Asn1.DerInteger.ValueOf(5)));
		// Starts at 1 to skip the original version field, now replaced by the [0] tag holding 5,
		// and copies the rest, extensions included, unchanged.
		for (int i = 1; i != tbs.Count; i++)
		{
			fields.Add(tbs[i]);
		}
		review = org.bouncycastle.cert.X509CertificateReviewer.reviewStructure(new Bc.Asn1.DerSequence(new Bc.Asn1.DerSequence(fields), certificate[1], certificate[2]).GetEncoded());
		Assert.False(review.isValid());
		Assert.False(review.hasCertificate());
		var version = Assert.Single(Findings(review));
		// The bad version is reported once, at tbsCertificate, with the field name leading the
		// message.
		Assert.Equal("tbsCertificate", version.getLocation());
		Assert.StartsWith("version: ", version.getMessage());
	}

	/// <summary>
	/// Copies the findings list into a typed array so xUnit's Single and All and a Length check can
	/// be used; an empty list gives an empty array.
	/// </summary>
	private static org.bouncycastle.cert.X509CertificateReviewer.Finding[] Findings(org.bouncycastle.cert.X509CertificateReviewer.Review review)
	{
		var findings = new org.bouncycastle.cert.X509CertificateReviewer.Finding[review.getFindings().size()];
		for (int i = 0; i != findings.Length; i++)
		{
			findings[i] = (org.bouncycastle.cert.X509CertificateReviewer.Finding)review.getFindings().get(i);
		}
		return findings;
	}
}
