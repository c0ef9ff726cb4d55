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
	}
}
