// Stand-in for BouncyCastle-Java's org.bouncycastle.asn1.ASN1Primitive: an ASN.1 value, held as BouncyCastle.Cryptography's Asn1Object.
namespace org.bouncycastle.asn1
{
	using Bc = global::Org.BouncyCastle.Asn1;

	public class ASN1Primitive : ASN1Object
	{
		internal readonly Bc.Asn1Object bc;

		internal ASN1Primitive(Bc.Asn1Object bc)
		{
			this.bc = bc;
		}

		public override ASN1Primitive toASN1Primitive()
		{
			return this;
		}

		// Parses one BER/DER value; trailing or malformed data is an IOException.
		public static ASN1Primitive fromByteArray(byte[] data)
		{
			try
			{
				return wrap(Bc.Asn1Object.FromByteArray(data));
			}
			catch (global::System.IO.IOException e)
			{
				throw new global::java.io.IOException(e.Message, e);
			}
		}

		internal static ASN1Primitive wrap(Bc.Asn1Object o)
		{
			switch (o)
			{
				case Bc.Asn1Sequence s:
					return new ASN1Sequence(s);
				case Bc.DerInteger i:
					return new ASN1Integer(i);
				case Bc.DerBitString b:
					return new ASN1BitString(b);
				case Bc.Asn1OctetString s:
					return new ASN1OctetString(s);
				default:
					return new ASN1Primitive(o);
			}
		}

		// The getInstance rule: null stays null, a T (or an encodable whose primitive is a T) is taken, a byte[] is parsed.
		internal static T getInstance<T>(object obj, string what) where T : ASN1Primitive
		{
			if (obj == null || obj is T)
			{
				return (T)obj;
			}
			if (obj is ASN1Encodable e && e.toASN1Primitive() is T p)
			{
				return p;
			}
			if (obj is byte[] bytes)
			{
				ASN1Primitive parsed;
				try
				{
					parsed = fromByteArray(bytes);
				}
				catch (global::java.io.IOException ex)
				{
					throw new global::java.lang.IllegalArgumentException("failed to construct " + what + " from byte[]: " + ex.getMessage(), ex);
				}
				if (parsed is T t)
				{
					return t;
				}
			}
			throw new global::java.lang.IllegalArgumentException("illegal object in getInstance: " + obj.GetType().FullName);
		}
	}
}
