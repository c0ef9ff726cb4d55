// Stand-in for java.lang.Math: the numeric helpers the parts call.
namespace java.lang
{
	public static class Math
	{
		public static int min(int a, int b) => a <= b ? a : b;
	}
}
