// Stand-in for java.util.regex.Pattern: a compiled regular expression, handing on to System.Text.RegularExpressions.
namespace java.util.regex
{
	public sealed class Pattern : global::java.lang.Object
	{
		private readonly string regex;

		// Anchored on both ends for matches(), which must cover the whole input.
		internal readonly global::System.Text.RegularExpressions.Regex whole;

		private Pattern(string regex)
		{
			this.regex = regex;
			try
			{
				whole = new global::System.Text.RegularExpressions.Regex("\\A(?:" + regex + ")\\z", global::System.Text.RegularExpressions.RegexOptions.CultureInvariant);
			}
			catch (global::System.ArgumentException e)
			{
				throw new global::java.lang.IllegalArgumentException(e.Message, e);
			}
		}

		public static Pattern compile(string regex)
		{
			return new Pattern(regex);
		}

		public Matcher matcher(string input)
		{
			return new Matcher(this, input);
		}

		public override string toString()
		{
			return regex;
		}
	}
}
