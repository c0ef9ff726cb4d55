// Stand-in for java.nio.file.ClosedWatchServiceException: a watch service used after it was closed.
namespace java.nio.file
{
	public class ClosedWatchServiceException : global::java.lang.IllegalStateException
	{
		public ClosedWatchServiceException()
		{
		}
	}
}
