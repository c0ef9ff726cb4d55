// Stand-in for java.util.Locale: only the language-neutral ROOT locale, handing on to the invariant culture.
namespace java.util
{
	public sealed class Locale : global::java.lang.Object
	{
		public static readonly Locale ROOT = new Locale();

		private Locale()
		{
		}

		public override string toString() => "";
	}
}
