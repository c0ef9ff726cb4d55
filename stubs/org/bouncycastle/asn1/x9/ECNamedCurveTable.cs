// Stand-in for BouncyCastle-Java's org.bouncycastle.asn1.x9.ECNamedCurveTable: named-curve parameters by object identifier, handing on to BouncyCastle.Cryptography's ECNamedCurveTable.
namespace org.bouncycastle.asn1.x9
{
	public static class ECNamedCurveTable
	{
		// Null for a curve BouncyCastle.Cryptography does not know.
		public static X9ECParameters getByOID(ASN1ObjectIdentifier oid)
		{
			global::Org.BouncyCastle.Asn1.X9.X9ECParameters p = global::Org.BouncyCastle.Asn1.X9.ECNamedCurveTable.GetByOid(new global::Org.BouncyCastle.Asn1.DerObjectIdentifier(oid.getId()));
			return p == null ? null : new X9ECParameters(p);
		}
	}
}
