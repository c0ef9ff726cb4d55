// Stand-in for java.lang.Runnable: a task with no result.
namespace java.lang
{
	public interface Runnable
	{
		void run();
	}
}
