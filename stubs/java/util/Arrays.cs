// Stand-in for java.util.Arrays: array helpers.
namespace java.util
{
	public static class Arrays
	{
		// A list of the elements (a copy, where Java gives a fixed-size view).
		public static List asList(params object[] a)
		{
			ArrayList list = new ArrayList(a.Length);
			foreach (object e in a)
			{
				list.add(e);
			}
			return list;
		}
	}
}
