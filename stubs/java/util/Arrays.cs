// Stand-in for java.util.Arrays: the array helpers the parts call.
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
	}
}
