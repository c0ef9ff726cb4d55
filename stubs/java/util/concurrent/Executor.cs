// Stand-in for java.util.concurrent.Executor: runs submitted tasks.
namespace java.util.concurrent
{
	public interface Executor
	{
		void execute(global::java.lang.Runnable command);
	}
}
