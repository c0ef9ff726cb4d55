// Stand-in for java.lang.InterruptedException.
namespace java.lang
{
	public class InterruptedException : Exception
	{
		public InterruptedException()
		{
		}
	}
}
