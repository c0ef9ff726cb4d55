// Stand-in for BouncyCastle-Java's org.bouncycastle.asn1.x509.ExtensionsGenerator: collects extensions in the order added.
namespace org.bouncycastle.asn1.x509
{
	public class ExtensionsGenerator : global::java.lang.Object
	{
		private readonly global::System.Collections.Generic.List<Extension> extensions = new global::System.Collections.Generic.List<Extension>();

		// The value goes in as its DER encoding.
		public virtual void addExtension(ASN1ObjectIdentifier oid, bool critical, ASN1Encodable value)
		{
			addExtension(oid, critical, value.toASN1Primitive().getEncoded("DER"));
		}

		public virtual void addExtension(ASN1ObjectIdentifier oid, bool critical, byte[] value)
		{
			// A repeat always throws here, while BouncyCastle-Java merges repeated
			// alternative-name extensions.
			foreach (Extension e in extensions)
			{
				if (e.getExtnId().equals(oid))
				{
					throw new global::java.lang.IllegalArgumentException("extension " + oid + " already added");
				}
			}
			extensions.Add(new Extension(oid, critical, new DEROctetString(value)));
		}

		public virtual bool isEmpty()
		{
			return extensions.Count == 0;
		}

		public virtual Extensions generate()
		{
			return new Extensions(extensions.ToArray());
		}
	}
}
