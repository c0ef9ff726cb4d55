// Stand-in for IKVM's java.lang.String helpers: Java's String methods over System.String.
namespace java.lang
{
	// Not static: IKVM code takes its class literal (ClassLiteral<java.lang.String>) for System.String.
	public sealed class String
	{
		private String()
		{
		}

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

		public static bool instancehelper_isEmpty(string s)
		{
			return s.Length == 0;
		}

		// Java's split: the pieces between regex matches, trailing empty pieces dropped; a zero-width match at the start gives no leading piece.
		public static string[] instancehelper_split(string s, string regex)
		{
			var parts = new global::System.Collections.Generic.List<string>();
			int start = 0;
			foreach (global::System.Text.RegularExpressions.Match m in global::System.Text.RegularExpressions.Regex.Matches(s, regex))
			{
				if (m.Length == 0 && m.Index == 0)
				{
					continue;
				}
				parts.Add(s.Substring(start, m.Index - start));
				start = m.Index + m.Length;
			}
			parts.Add(s.Substring(start));
			if (s.Length == 0)
			{
				return parts.ToArray();
			}
			int count = parts.Count;
			while (count > 0 && parts[count - 1].Length == 0)
			{
				count--;
			}
			return parts.GetRange(0, count).ToArray();
		}

		public static string newhelper(byte[] bytes, global::java.nio.charset.Charset charset)
		{
			return charset.encoding.GetString(bytes);
		}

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

		// Lexicographic by UTF-16 code unit, as Java compares.
		public static int instancehelper_compareTo(string s, string other) => string.CompareOrdinal(s, other);

		public static string instancehelper_toString(string s)
		{
			return s;
		}

		public static string instancehelper_replace(string s, CharSequence target, CharSequence replacement)
		{
			return s.Replace(target.ToString(), replacement.ToString());
		}

		// Java's regex replaceAll: "\\x" in the replacement is a plain x, "$n" a group (as in .NET).
		public static string instancehelper_replaceAll(string s, string regex, string replacement)
		{
			return global::System.Text.RegularExpressions.Regex.Replace(s, regex, global::System.Text.RegularExpressions.Regex.Replace(replacement, @"\\(.)", m => m.Groups[1].Value == "$" ? "$$" : m.Groups[1].Value));
		}
	}
}
