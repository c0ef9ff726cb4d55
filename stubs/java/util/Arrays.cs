// Stand-in for java.util.Arrays: array hashing, list views and content equality.
namespace java.util
{
	public static class Arrays
	{
		// Java's list hash: 31 * h + element hash, with 0 for null, starting at 1; 0 for a null array.
		public static int hashCode(object[] a)
		{
			if (a == null)
			{
				return 0;
			}
			int result = 1;
			foreach (object element in a)
			{
				result = 31 * result + (element == null ? 0 : element is string s ? java.lang.String.instancehelper_hashCode(s) : element.GetHashCode());
			}
			return result;
		}

		public static List asList(params object[] a)
		{
			ArrayList list = new ArrayList(a.Length);
			list.items.AddRange(a);
			return list;
		}

		public static bool equals(byte[] a, byte[] b)
		{
			if (a == b)
			{
				return true;
			}
			return a != null && b != null && global::System.MemoryExtensions.SequenceEqual<byte>(a, b);
		}
	}
}
