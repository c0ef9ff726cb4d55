/*
 * Builds a signed C509 certificate in CBOR form from an issuer, serial, validity window, subject
 * and public key given up front, plus any extensions added afterwards. Extensions pile up in one
 * shared generator, and conversion options can be swapped before building. build encodes the
 * to-be-signed part, streams it through the caller's ContentSigner, and wraps those same bytes
 * with the resulting signature in a holder. Encoding failures come out as CertIOException.
 */
namespace org.bouncycastle.cert.c509 {
	[global::IKVM.Attributes.SourceFileAttribute(null)]
	public class C509CertificateBuilder : global::java.lang.Object
	{
		private readonly global::org.bouncycastle.asn1.x500.X500Name _issuer;
		private readonly global::java.math.BigInteger _serialNumber;
		private readonly global::java.util.Date _notBefore;
		private readonly global::java.util.Date _notAfter;
		private readonly global::org.bouncycastle.asn1.x500.X500Name _subject;
		private readonly global::org.bouncycastle.asn1.x509.SubjectPublicKeyInfo _subjectPublicKeyInfo;
		/// <summary>
		/// Extensions accumulate here across every addExtension call and are read only when build
		/// runs.
		/// </summary>
		private readonly global::org.bouncycastle.asn1.x509.ExtensionsGenerator _extGenerator = new global::org.bouncycastle.asn1.x509.ExtensionsGenerator();
		/// <summary>
		/// Used for both the TBS encoding and the final certificate, so a later
		/// setConversionOptions affects every subsequent build.
		/// </summary>
		private global::org.bouncycastle.cbor.c509.C509ConversionOptions __options = global::org.bouncycastle.cbor.c509.C509ConversionOptions.DEFAULT;

		public C509CertificateBuilder(global::org.bouncycastle.asn1.x500.X500Name issuer, global::java.math.BigInteger serialNumber, global::java.util.Date notBefore, global::java.util.Date notAfter, global::org.bouncycastle.asn1.x500.X500Name subject, global::org.bouncycastle.asn1.x509.SubjectPublicKeyInfo publicKeyInfo) : base()
		{
			this._issuer = issuer;
			this._serialNumber = serialNumber;
			this._notBefore = notBefore;
			this._notAfter = notAfter;
			this._subject = subject;
			this._subjectPublicKeyInfo = publicKeyInfo;
		}
		
		/// <summary>
		/// Returns this so calls can be chained.
		/// </summary>
		public virtual global::org.bouncycastle.cert.c509.C509CertificateBuilder setConversionOptions(global::org.bouncycastle.cbor.c509.C509ConversionOptions options)
		{
			this.__options = options;
			return this;
		}
		
		[global::IKVM.Attributes.ThrowsAttribute(new string[] {@"org.bouncycastle.cert.CertIOException"})]
		public virtual global::org.bouncycastle.cert.c509.C509CertificateBuilder addExtension(global::org.bouncycastle.asn1.ASN1ObjectIdentifier oid, bool isCritical, global::org.bouncycastle.asn1.ASN1Encodable value)
		{
			try
			{
				this._extGenerator.addExtension(oid, isCritical, value);
			}
			catch (global::java.io.IOException ioe)
			{
				throw new global::org.bouncycastle.cert.CertIOException(@"cannot encode extension: " + global::java.lang.Throwable.instancehelper_getMessage(ioe), ioe);
			}
			return this;
		}
		
		/// <summary>
		/// Takes an already encoded value, so unlike the other overload it has no IOException to
		/// translate.
		/// </summary>
		public virtual global::org.bouncycastle.cert.c509.C509CertificateBuilder addExtension(global::org.bouncycastle.asn1.ASN1ObjectIdentifier oid, bool isCritical, byte[] encodedValue)
		{
			this._extGenerator.addExtension(oid, isCritical, encodedValue);
			return this;
		}

		[global::IKVM.Attributes.ThrowsAttribute(new string[] {@"org.bouncycastle.cert.CertIOException"})]
		public virtual global::org.bouncycastle.cert.c509.C509CertificateHolder build(global::org.bouncycastle.@operator.ContentSigner signer)
		{
			byte[] tbs;
			global::java.io.OutputStream tbsForSigning;
			try
			{
				// Version is fixed at 2 and the signature algorithm comes from the signer. Null is
				// passed instead of an empty Extensions when nothing was added.
				tbs = global::org.bouncycastle.cbor.c509.C509Certificate.createTBSCertificate(2, this._serialNumber, signer.getAlgorithmIdentifier(), this._issuer, this._notBefore, this._notAfter, this._subject, this._subjectPublicKeyInfo, !!this._extGenerator.isEmpty() ? ((global::org.bouncycastle.asn1.x509.Extensions)null) : this._extGenerator.generate(), this.__options);
				// All TBS bytes must be written and the stream closed before getSignature is
				// called, or the signature would not cover them.
				tbsForSigning = signer.getOutputStream();
				tbsForSigning.write(tbs);
				tbsForSigning.close();
				// The exact bytes that were signed are embedded, keeping the signature consistent
				// with the encoded content.
				return new global::org.bouncycastle.cert.c509.C509CertificateHolder(global::org.bouncycastle.cbor.c509.C509Certificate.create(tbs, signer.getSignature(), this.__options));
			}
			catch (global::java.io.IOException ioe)
			{
				throw new global::org.bouncycastle.cert.CertIOException(@"cannot produce certificate: " + global::java.lang.Throwable.instancehelper_getMessage(ioe), ioe);
			}
		}
	}
}
