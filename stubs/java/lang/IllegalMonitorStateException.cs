// Stand-in for java.lang.IllegalMonitorStateException: a lock released by a thread that does not hold it.
namespace java.lang
{
	public class IllegalMonitorStateException : RuntimeException
	{
		public IllegalMonitorStateException()
		{
		}
	}
}
