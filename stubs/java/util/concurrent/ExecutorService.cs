// Stand-in for java.util.concurrent.ExecutorService: an executor that can be shut down.
namespace java.util.concurrent
{
	public interface ExecutorService : Executor
	{
		global::java.util.List shutdownNow();
	}
}
