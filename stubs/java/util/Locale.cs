// Stand-in for java.util.Locale: a language and country, handing on to System.Globalization.CultureInfo.
namespace java.util
{
	public sealed class Locale : global::java.lang.Object
	{
		public static readonly Locale US = new Locale("en-US");

		private readonly global::System.Globalization.CultureInfo culture;

		private Locale(string name)
		{
			culture = global::System.Globalization.CultureInfo.GetCultureInfo(name);
		}

		public override string toString()
		{
			return culture.Name.Replace('-', '_');
		}
	}
}
