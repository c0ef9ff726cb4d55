// Stand-in for BouncyCastle-Java's org.bouncycastle.asn1.x509.Time: UTCTime or GeneralizedTime, handing on to BouncyCastle.Cryptography's Time.
namespace org.bouncycastle.asn1.x509
{
	using Bc = global::Org.BouncyCastle.Asn1;

	public class Time : ASN1Object
	{
		private readonly Bc.X509.Time value;

		// UTCTime for the years 1950 to 2049, GeneralizedTime otherwise (RFC 5280 section 4.1.2.5); whole seconds.
		public Time(global::java.util.Date date, global::java.util.Locale locale)
		{
			// The locale argument is ignored, while BouncyCastle-Java formats the date with that
			// locale's calendar.
			long millis = date.getTime();
			global::System.DateTime utc = global::System.DateTimeOffset.FromUnixTimeMilliseconds(millis - millis % 1000).UtcDateTime;
			value = utc.Year >= 1950 && utc.Year <= 2049 ? new Bc.X509.Time(new Bc.DerUtcTime(utc, 2049)) : new Bc.X509.Time(new Bc.DerGeneralizedTime(utc));
		}

		private Time(Bc.X509.Time value)
		{
			this.value = value;
		}

		public static Time getInstance(object obj)
		{
			if (obj is Time)
			{
				return (Time)obj;
			}
			if (obj is ASN1Encodable e)
			{
				try
				{
					return new Time(Bc.X509.Time.GetInstance(e.toASN1Primitive().toBouncyCastle()));
				}
				catch (global::System.ArgumentException ex)
				{
					throw new global::java.lang.IllegalArgumentException(ex.Message, ex);
				}
			}
			// A null argument throws here, where BouncyCastle-Java's getInstance gives back null.
			throw new global::java.lang.IllegalArgumentException("unknown object in factory: " + (obj == null ? "null" : obj.GetType().FullName));
		}

		public virtual global::java.util.Date getDate()
		{
			global::System.DateTime t;
			try
			{
				t = value.ToDateTime();
			}
			catch (global::System.FormatException ex)
			{
				throw new global::java.lang.IllegalStateException("invalid date string: " + ex.Message, ex);
			}
			return new global::java.util.Date(new global::System.DateTimeOffset(t.ToUniversalTime()).ToUnixTimeMilliseconds());
		}

		public override ASN1Primitive toASN1Primitive()
		{
			return ASN1Primitive.fromBouncyCastle(value.ToAsn1Object());
		}
	}
}
