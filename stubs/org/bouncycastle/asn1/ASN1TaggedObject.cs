// Stand-in for BouncyCastle-Java's org.bouncycastle.asn1.ASN1TaggedObject: a tagged value, handing on to BouncyCastle.Cryptography's Asn1TaggedObject.
namespace org.bouncycastle.asn1
{
	using Bc = global::Org.BouncyCastle.Asn1;

	public abstract class ASN1TaggedObject : ASN1Primitive
	{
		internal readonly Bc.Asn1TaggedObject value;

		internal ASN1TaggedObject(Bc.Asn1TaggedObject value)
		{
			this.value = value;
		}

		internal override Bc.Asn1Object toBouncyCastle()
		{
			return value;
		}

		public virtual int getTagNo()
		{
			return value.TagNo;
		}

		// The value under an explicit tag.
		public virtual ASN1Object getExplicitBaseObject()
		{
			return fromBouncyCastle(wrap(() => value.GetExplicitBaseObject()));
		}

		// The value under the tag read as the given universal type (e.g. 16 for SEQUENCE), tagged explicitly or not.
		public virtual ASN1Primitive getBaseUniversal(bool declaredExplicit, int tagNo)
		{
			return fromBouncyCastle(wrap(() => value.GetBaseUniversal(declaredExplicit, tagNo)));
		}

		private static T wrap<T>(global::System.Func<T> f)
		{
			try
			{
				return f();
			}
			catch (global::System.InvalidOperationException e)
			{
				throw new global::java.lang.IllegalStateException(e.Message, e);
			}
			catch (global::System.ArgumentException e)
			{
				throw new global::java.lang.IllegalStateException(e.Message, e);
			}
		}

		public static ASN1TaggedObject getInstance(object obj)
		{
			return getInstance<ASN1TaggedObject>(obj);
		}
	}
}
