// Stand-in for IKVM's java.lang.String helpers: Java's String methods over System.String.
namespace java.lang
{
	public static class String
	{
		// s[0]*31^(n-1) + ... + s[n-1], as Java defines it.
		public static int instancehelper_hashCode(string s)
		{
			int h = 0;
			foreach (char c in s)
			{
				h = 31 * h + c;
			}
			return h;
		}

		public static bool instancehelper_equals(string s, object o)
		{
			return o is string other && string.Equals(s, other, global::System.StringComparison.Ordinal);
		}

		public static string valueOf(object o)
		{
			return o == null ? "null" : o is bool b ? (b ? "true" : "false") : o.ToString();
		}

		public static bool instancehelper_isEmpty(string s) => s.Length == 0;

		public static int instancehelper_length(string s) => s.Length;

		public static int instancehelper_lastIndexOf(string s, int ch) => s.LastIndexOf((char)ch);

		public static int instancehelper_indexOf(string s, int ch) => s.IndexOf((char)ch);

		public static string instancehelper_substring(string s, int beginIndex) => instancehelper_substring(s, beginIndex, s.Length);

		public static string instancehelper_substring(string s, int beginIndex, int endIndex)
		{
			if (beginIndex < 0 || endIndex > s.Length || beginIndex > endIndex)
			{
				throw new IndexOutOfBoundsException("begin " + beginIndex + ", end " + endIndex + ", length " + s.Length);
			}
			return s.Substring(beginIndex, endIndex - beginIndex);
		}

		// Java's trim: drops leading and trailing characters up to U+0020.
		public static string instancehelper_trim(string s)
		{
			int begin = 0;
			int end = s.Length;
			while (begin < end && s[begin] <= ' ')
			{
				begin++;
			}
			while (end > begin && s[end - 1] <= ' ')
			{
				end--;
			}
			return s.Substring(begin, end - begin);
		}

		public static char[] instancehelper_toCharArray(string s) => s.ToCharArray();

		public static string instancehelper_toLowerCase(string s) => s.ToLowerInvariant();

		public static string instancehelper_toLowerCase(string s, global::java.util.Locale locale) => s.ToLowerInvariant();

		public static string instancehelper_replace(string s, char oldChar, char newChar) => s.Replace(oldChar, newChar);

		// Java's split(regex): the pattern is a regular expression; trailing empty strings are dropped.
		public static string[] instancehelper_split(string s, string regex)
		{
			if (s.Length == 0)
			{
				return new string[] { "" };
			}
			global::System.Collections.Generic.List<string> parts = new global::System.Collections.Generic.List<string>(global::System.Text.RegularExpressions.Regex.Split(s, regex));
			int n = parts.Count;
			while (n > 0 && parts[n - 1].Length == 0)
			{
				n--;
			}
			return parts.GetRange(0, n).ToArray();
		}

		// Lexicographic by UTF-16 code unit, as Java compares.
		public static int instancehelper_compareTo(string s, string other) => string.CompareOrdinal(s, other);
	}
}
