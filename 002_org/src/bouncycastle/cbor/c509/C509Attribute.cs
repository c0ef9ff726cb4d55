/*
 * Holds one attribute as an integer registry value, an attribute-type OID and a byte array of
 * CBOR-encoded value, all set once through the internal constructor and read back through getters.
 */
using IKVM.Attributes;
using java.lang;

namespace org.bouncycastle.cbor.c509
{
	[global::IKVM.Attributes.SourceFile("org/bouncycastle/cbor/c509/C509Attribute.java")]
	public class C509Attribute : java.lang.Object
	{
		private readonly global::java.lang.Integer registryValue;

		private readonly global::org.bouncycastle.asn1.ASN1ObjectIdentifier oid;

		private readonly byte[] cborValue;

		public const int EXTENSION_REQUEST = 0;

		public const int CHALLENGE_PASSWORD = 1;

		public const int PRIVATE_KEY_POSSESSION_STATEMENT = 2;

		internal C509Attribute(global::java.lang.Integer registryValue, global::org.bouncycastle.asn1.ASN1ObjectIdentifier oid, byte[] cborValue)
		{
			this.registryValue = registryValue;
			this.oid = oid;
			this.cborValue = cborValue;
		}

		public virtual global::java.lang.Integer getRegistryValue()
		{
			return this.registryValue;
		}

		public virtual global::org.bouncycastle.asn1.ASN1ObjectIdentifier getAttrType()
		{
			return this.oid;
		}

		/// <summary>
		/// Returns a copy made by Arrays.clone, so a caller that edits the returned bytes leaves
		/// the stored encoding unchanged for later calls.
		/// </summary>
		public virtual byte[] getValueEncoding()
		{
			return global::org.bouncycastle.util.Arrays.clone(this.cborValue);
		}
	}
}
