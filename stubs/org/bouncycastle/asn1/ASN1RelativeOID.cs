// Stand-in for BouncyCastle-Java's org.bouncycastle.asn1.ASN1RelativeOID: a RELATIVE-OID, handing on to BouncyCastle.Cryptography's Asn1RelativeOid.
namespace org.bouncycastle.asn1
{
	using Bc = global::Org.BouncyCastle.Asn1;

	public class ASN1RelativeOID : ASN1Primitive
	{
		private readonly Bc.Asn1RelativeOid value;

		public ASN1RelativeOID(string identifier)
		{
			if (identifier == null)
			{
				throw new global::java.lang.NullPointerException("'identifier' cannot be null");
			}
			try
			{
				value = new Bc.Asn1RelativeOid(identifier);
			}
			catch (global::System.ArgumentException e)
			{
				throw new global::java.lang.IllegalArgumentException(e.Message, e);
			}
		}

		internal ASN1RelativeOID(Bc.Asn1RelativeOid value)
		{
			this.value = value;
		}

		// From the content octets alone (no tag or length): base-128 arcs, the last byte of each without its high bit.
		public static ASN1RelativeOID fromContents(byte[] contents)
		{
			if (contents == null)
			{
				throw new global::java.lang.NullPointerException("'contents' cannot be null");
			}
			try
			{
				return new ASN1RelativeOID(Bc.Asn1RelativeOid.FromContents(contents));
			}
			catch (global::System.ArgumentException e)
			{
				throw new global::java.lang.IllegalArgumentException(e.Message, e);
			}
		}

		internal override Bc.Asn1Object toBouncyCastle()
		{
			return value;
		}

		public virtual string getId()
		{
			return value.GetID();
		}

		public override string toString()
		{
			return getId();
		}
	}
}
