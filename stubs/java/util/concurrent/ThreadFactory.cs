// Stand-in for java.util.concurrent.ThreadFactory: makes the threads of an executor.
namespace java.util.concurrent
{
	public interface ThreadFactory
	{
		global::java.lang.Thread newThread(global::java.lang.Runnable r);
	}
}
