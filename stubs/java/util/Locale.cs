// Stand-in for java.util.Locale: a language and country; the callers name only Locale.ROOT and Locale.US.
namespace java.util
{
	public sealed class Locale : global::java.lang.Object
	{
		public static readonly Locale ROOT = new Locale("", "");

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
			return language.Length == 0 ? "" : language + "_" + country;
		}
	}
}
