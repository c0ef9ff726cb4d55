// Stand-in for java.lang.Thread: a named thread running a Runnable, handing on to System.Threading.Thread.
namespace java.lang
{
	public class Thread : Object, Runnable
	{
		private readonly global::System.Threading.Thread thread;

		private readonly Runnable target;

		public Thread(Runnable target, string name)
		{
			this.target = target;
			thread = new global::System.Threading.Thread(run);
			thread.Name = name;
		}

		public virtual void run()
		{
			target?.run();
		}

		public void start()
		{
			thread.Start();
		}

		// A daemon thread is a .NET background thread: it does not keep the process alive.
		public void setDaemon(bool on)
		{
			thread.IsBackground = on;
		}

		public static void sleep(long millis)
		{
			try
			{
				global::System.Threading.Thread.Sleep(global::System.TimeSpan.FromMilliseconds(millis));
			}
			catch (global::System.Threading.ThreadInterruptedException)
			{
				throw new InterruptedException();
			}
		}
	}
}
