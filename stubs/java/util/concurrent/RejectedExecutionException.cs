// Stand-in for java.util.concurrent.RejectedExecutionException: a task an executor cannot take.
namespace java.util.concurrent
{
	public class RejectedExecutionException : global::java.lang.RuntimeException
	{
		public RejectedExecutionException(string message)
			: base(message)
		{
		}
	}
}
