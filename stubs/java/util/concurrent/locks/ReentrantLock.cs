// Stand-in for java.util.concurrent.locks.ReentrantLock: a lock the holding thread may take again, handing on to Monitor.
namespace java.util.concurrent.locks
{
	public class ReentrantLock : global::java.lang.Object
	{
		private readonly object monitor = new object();

		public void @lock()
		{
			global::System.Threading.Monitor.Enter(monitor);
		}

		public void unlock()
		{
			if (!global::System.Threading.Monitor.IsEntered(monitor))
			{
				throw new global::java.lang.IllegalMonitorStateException();
			}
			global::System.Threading.Monitor.Exit(monitor);
		}
	}
}
