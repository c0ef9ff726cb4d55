// Stand-in for java.lang.System: array copying.
namespace java.lang
{
	public static class System
	{
		public static void arraycopy(object src, int srcPos, object dest, int destPos, int length)
		{
			if (src == null || dest == null)
			{
				throw new NullPointerException();
			}
			global::System.Array s = (global::System.Array)src;
			global::System.Array d = (global::System.Array)dest;
			if (srcPos < 0 || destPos < 0 || length < 0 || srcPos > s.Length - length || destPos > d.Length - length)
			{
				throw new IndexOutOfBoundsException("arraycopy: last source index " + (srcPos + length) + " out of bounds for length " + s.Length);
			}
			global::System.Array.Copy(s, srcPos, d, destPos, length);
		}
	}
}
