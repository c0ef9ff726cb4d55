// Stand-in for BouncyCastle-Java's org.bouncycastle.asn1.ASN1ObjectIdentifier: an OBJECT IDENTIFIER, handing on to BouncyCastle.Cryptography's DerObjectIdentifier.
namespace org.bouncycastle.asn1
{
	using Bc = global::Org.BouncyCastle.Asn1;

	/// <summary>
	/// Compares and hashes by the dotted identifier string, but equality is narrower than in
	/// BouncyCastle-Java.
	/// </summary>
	public class ASN1ObjectIdentifier : ASN1Primitive
	{
		private readonly Bc.DerObjectIdentifier value;

		public ASN1ObjectIdentifier(string identifier)
		{
			if (identifier == null)
			{
				throw new global::java.lang.NullPointerException("'identifier' cannot be null");
			}
			try
			{
				value = new Bc.DerObjectIdentifier(identifier);
			}
			catch (global::System.ArgumentException e)
			{
				throw new global::java.lang.IllegalArgumentException(e.Message, e);
			}
		}

		internal ASN1ObjectIdentifier(Bc.DerObjectIdentifier value)
		{
			this.value = value;
		}

		internal override Bc.Asn1Object toBouncyCastle()
		{
			return value;
		}

		public virtual string getId()
		{
			return value.Id;
		}

		// A child arc below this one, e.g. "1.2" under 1.3.6 gives 1.3.6.1.2.
		public virtual ASN1ObjectIdentifier branch(string branchID)
		{
			return new ASN1ObjectIdentifier(getId() + "." + branchID);
		}

		public static ASN1ObjectIdentifier getInstance(object obj)
		{
			return getInstance<ASN1ObjectIdentifier>(obj);
		}

		/// <summary>
		/// Only another ASN1ObjectIdentifier can be equal here, whereas BouncyCastle-Java's final
		/// equals also matches any ASN1Encodable whose base form is the same identifier.
		/// </summary>
		public override bool equals(object o)
		{
			return o == this || (o is ASN1ObjectIdentifier other && other.getId() == getId());
		}

		public override int hashCode()
		{
			return global::java.lang.String.instancehelper_hashCode(getId());
		}

		public override string toString()
		{
			return getId();
		}

		// From the content octets alone (no tag or length): base-128 arcs, the first holding the first two.
		public static ASN1ObjectIdentifier fromContents(byte[] contents)
		{
			if (contents == null)
			{
				throw new global::java.lang.NullPointerException("'contents' cannot be null");
			}
			try
			{
				return new ASN1ObjectIdentifier(Bc.DerObjectIdentifier.FromContents(contents));
			}
			catch (global::System.ArgumentException e)
			{
				throw new global::java.lang.IllegalArgumentException(e.Message, e);
			}
		}
	}
}
