// Stand-in for java.util.Objects: null-safe equality and hashing.
namespace java.util
{
	public static class Objects
	{
		public static bool equals(object a, object b)
		{
			return a == b || (a != null && a.Equals(b));
		}

		public static int hashCode(object o)
		{
			return o == null ? 0 : o is string s ? global::java.lang.String.instancehelper_hashCode(s) : o.GetHashCode();
		}

		// Arrays.hashCode of the values: 31 * h + each element's hash.
		public static int hash(params object[] values)
		{
			if (values == null)
			{
				return 0;
			}
			int h = 1;
			foreach (object v in values)
			{
				h = 31 * h + hashCode(v);
			}
			return h;
		}

		public static object requireNonNull(object obj, string message)
		{
			if (obj == null)
			{
				throw new global::java.lang.NullPointerException(message);
			}
			return obj;
		}

		public static object requireNonNull(object obj)
		{
			if (obj == null)
			{
				throw new global::java.lang.NullPointerException();
			}
			return obj;
		}
	}
}
