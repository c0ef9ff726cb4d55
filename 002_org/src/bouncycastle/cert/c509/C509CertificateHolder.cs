/*
 * Wraps one C509 certificate, hands it back through toC509Certificate and passes getEncoded,
 * equals and hashCode through to it.
 */
namespace org.bouncycastle.cert.c509 {
	/// <summary>
	/// Holds a C509 certificate, as C509CertificateBuilder.build returns it; equality is that of
	/// the certificate, which compares the CBOR encodings.
	/// </summary>
	[global::IKVM.Attributes.SourceFileAttribute(null)]
	public class C509CertificateHolder : global::java.lang.Object
	{
		private readonly global::org.bouncycastle.cbor.c509.C509Certificate _certificate;

		public C509CertificateHolder(global::org.bouncycastle.cbor.c509.C509Certificate certificate) : base()
		{
			// Kept as given, with no null check, and every other method calls through it.
			this._certificate = certificate;
		}

		public virtual global::org.bouncycastle.cbor.c509.C509Certificate toC509Certificate()
		{
			return this._certificate;
		}

		[global::IKVM.Attributes.ThrowsAttribute(new string[] {@"java.io.IOException"})]
		public virtual byte[] getEncoded()
		{
			return this._certificate.getEncoded();
		}

		public override bool equals(object obj)
		{
			// Returns true for the same reference; any other holder is equal only when its wrapped
			// certificates are equal, and a non-holder never is.
			return obj == this || (obj is global::org.bouncycastle.cert.c509.C509CertificateHolder && this._certificate.equals(((global::org.bouncycastle.cert.c509.C509CertificateHolder)obj)._certificate));
		}

		public override int hashCode()
		{
			// Delegated, so equal holders give equal hash codes.
			return this._certificate.hashCode();
		}
	}
}
