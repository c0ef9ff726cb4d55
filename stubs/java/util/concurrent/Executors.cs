// Stand-in for java.util.concurrent.Executors: a single worker thread taking tasks from a queue in order.
namespace java.util.concurrent
{
	public static class Executors
	{
		public static ExecutorService newSingleThreadExecutor(ThreadFactory threadFactory)
		{
			return new SingleThreadExecutor(threadFactory);
		}

		private sealed class SingleThreadExecutor : global::java.lang.Object, ExecutorService, global::java.lang.Runnable
		{
			private readonly global::System.Collections.Concurrent.BlockingCollection<global::java.lang.Runnable> queue = new global::System.Collections.Concurrent.BlockingCollection<global::java.lang.Runnable>();

			private readonly global::System.Threading.CancellationTokenSource stop = new global::System.Threading.CancellationTokenSource();

			private readonly ThreadFactory threadFactory;

			private global::java.lang.Thread worker;

			internal SingleThreadExecutor(ThreadFactory threadFactory)
			{
				this.threadFactory = threadFactory;
			}

			// The worker starts with the first task.
			public void execute(global::java.lang.Runnable command)
			{
				if (stop.IsCancellationRequested)
				{
					throw new RejectedExecutionException("Executor has been shut down");
				}
				lock (queue)
				{
					if (worker == null)
					{
						worker = threadFactory.newThread(this);
						worker.start();
					}
				}
				queue.Add(command);
			}

			public void run()
			{
				try
				{
					// A task that throws ends this loop and the worker thread; unlike Java, no new
					// worker replaces it, so later tasks stay queued and never run.
					foreach (global::java.lang.Runnable task in queue.GetConsumingEnumerable(stop.Token))
					{
						task.run();
					}
				}
				catch (global::System.OperationCanceledException)
				{
				}
			}

			// Stops the worker after its current task and returns the tasks never started.
			public global::java.util.List shutdownNow()
			{
				stop.Cancel();
				global::java.util.ArrayList pending = new global::java.util.ArrayList();
				while (queue.TryTake(out global::java.lang.Runnable r))
				{
					pending.add(r);
				}
				return pending;
			}
		}
	}
}
