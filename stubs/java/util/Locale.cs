// Stand-in for java.util.Locale: only the language-neutral ROOT locale, handing on to the invariant culture.
// Stand-in for java.util.Locale: a language and country; the callers only name Locale.US.
namespace java.util
{
	public sealed class Locale : global::java.lang.Object
	{
		public static readonly Locale ROOT = new Locale();

		private Locale()
		{
		}

		public override string toString() => "";
		public static readonly Locale US = new Locale("en", "US");

		private readonly string language;

		private readonly string country;

		private Locale(string language, string country)
		{
			this.language = language;
			this.country = country;
		}

		public override string toString()
		{
			return language + "_" + country;
		}
	}
}
