// Stand-in for java.util.concurrent.ExecutionException: the failure of the task behind a future.
namespace java.util.concurrent
{
	public class ExecutionException : global::java.lang.Exception
	{
		public ExecutionException(global::System.Exception cause)
			: base(cause)
		{
		}
	}
}
