// Stand-in for java.util.regex.Matcher: a pattern applied to one input.
namespace java.util.regex
{
	public sealed class Matcher : global::java.lang.Object
	{
		private readonly Pattern pattern;

		private readonly string input;

		internal Matcher(Pattern pattern, string input)
		{
			this.pattern = pattern;
			this.input = input;
		}

		public bool matches()
		{
			return pattern.whole.IsMatch(input);
		}
	}
}
