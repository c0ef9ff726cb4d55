// Stand-in for BouncyCastle-Java's org.bouncycastle.asn1.ASN1Primitive: an ASN.1 value in base form; encoding and parsing hand on to BouncyCastle.Cryptography, and a parsed value comes back as the Java-style subclass.
namespace org.bouncycastle.asn1
{
	using Bc = global::Org.BouncyCastle.Asn1;

	public abstract class ASN1Primitive : ASN1Object
	{
		// The BouncyCastle.Cryptography form of this value, which does the encoding.
		internal abstract Bc.Asn1Object toBouncyCastle();

		public override ASN1Primitive toASN1Primitive()
		{
			return this;
		}

		// One whole ASN.1 object; trailing or malformed bytes throw IOException.
		public static ASN1Primitive fromByteArray(byte[] data)
		{
			try
			{
				return fromBouncyCastle(Bc.Asn1Object.FromByteArray(data));
			}
			catch (global::System.IO.IOException e)
			{
				throw new global::java.io.IOException(e.Message, e);
			}
			catch (global::System.ArgumentException e)
			{
				throw new global::java.io.IOException(e.Message, e);
			}
		}

		// Maps a BouncyCastle.Cryptography value to the Java-style class callers test for with `is`; kinds with no
		// Java-style class yet are kept in an opaque primitive that still encodes and compares.
		internal static ASN1Primitive fromBouncyCastle(Bc.Asn1Encodable value)
		{
			Bc.Asn1Object o = value?.ToAsn1Object();
			switch (o)
			{
				case null:
					return null;
				case Bc.DerObjectIdentifier x:
					return new ASN1ObjectIdentifier(x);
				case Bc.Asn1RelativeOid x:
					return new ASN1RelativeOID(x);
				case Bc.DerInteger x:
					return new ASN1Integer(x);
				case Bc.Asn1OctetString x:
					return new DEROctetString(x.GetOctets());
				case Bc.DerBitString x:
					return new DERBitString(x.GetBytes(), x.PadBits);
				case Bc.DerUtf8String x:
					return new DERUTF8String(x.GetString());
				case Bc.DerPrintableString x:
					return new DERPrintableString(x.GetString());
				case Bc.Asn1Sequence x:
					return new DERSequence(fromBouncyCastle(x.ToArray()));
				case Bc.Asn1Set x:
					return new DERSet(fromBouncyCastle(x.ToArray()));
				case Bc.Asn1TaggedObject x:
					return new DERTaggedObject(x);
				case Bc.DerIA5String x:
					return new DERIA5String(x.GetString());
				case Bc.Asn1Null:
					return DERNull.INSTANCE;
				default:
					return new Opaque(o);
			}
		}

		private static ASN1Encodable[] fromBouncyCastle(Bc.Asn1Encodable[] values)
		{
			ASN1Encodable[] result = new ASN1Encodable[values.Length];
			for (int i = 0; i < values.Length; i++)
			{
				result[i] = fromBouncyCastle(values[i]);
			}
			return result;
		}

		internal static Bc.Asn1Encodable[] toBouncyCastle(ASN1Encodable[] values)
		{
			Bc.Asn1Encodable[] result = new Bc.Asn1Encodable[values.Length];
			for (int i = 0; i < values.Length; i++)
			{
				result[i] = values[i].toASN1Primitive().toBouncyCastle();
			}
			return result;
		}

		// The getInstance rule of the primitive classes: null or an instance as it is, an encodable whose base form
		// fits, or the encoding of one.
		internal static T getInstance<T>(object obj) where T : ASN1Primitive
		{
			if (obj == null || obj is T)
			{
				return (T)obj;
			}
			if (obj is ASN1Encodable e && e.toASN1Primitive() is T p)
			{
				return p;
			}
			if (obj is byte[] data)
			{
				ASN1Primitive parsed;
				try
				{
					parsed = fromByteArray(data);
				}
				catch (global::java.io.IOException ex)
				{
					throw new global::java.lang.IllegalArgumentException("failed to construct " + typeof(T).Name + " from byte[]: " + ex.getMessage(), ex);
				}
				if (parsed is T t)
				{
					return t;
				}
			}
			throw new global::java.lang.IllegalArgumentException("unknown object in getInstance: " + obj.GetType().FullName);
		}

		public override bool equals(object o)
		{
			return o == this || (o is ASN1Encodable other && other.toASN1Primitive() is ASN1Primitive p && toBouncyCastle().Equals(p.toBouncyCastle()));
		}

		public override int hashCode()
		{
			return toBouncyCastle().GetHashCode();
		}

		public override string toString()
		{
			return toBouncyCastle().ToString();
		}

		private sealed class Opaque : ASN1Primitive
		{
			private readonly Bc.Asn1Object value;

			internal Opaque(Bc.Asn1Object value)
			{
				this.value = value;
			}

			internal override Bc.Asn1Object toBouncyCastle()
			{
				return value;
			}
		}
	}
}
