// Stand-in for java.util.concurrent.Future: the result of an asynchronous computation.
namespace java.util.concurrent
{
	public interface Future
	{
		bool isDone();

		object get();

		bool cancel(bool mayInterruptIfRunning);
	}
}
