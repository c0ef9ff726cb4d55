// Stand-in for java.util.Arrays: list views and content equality of arrays.
namespace java.util
{
	public static class Arrays
	{
		public static List asList(params object[] a)
		{
			ArrayList list = new ArrayList(a.Length);
			list.items.AddRange(a);
			return list;
		}

		public static new bool equals(byte[] a, byte[] b)
		{
			if (a == b)
			{
				return true;
			}
			return a != null && b != null && global::System.MemoryExtensions.SequenceEqual<byte>(a, b);
		}
	}
}
