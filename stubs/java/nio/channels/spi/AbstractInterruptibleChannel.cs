// Stand-in for java.nio.channels.spi.AbstractInterruptibleChannel: closes once, through implCloseChannel.
namespace java.nio.channels.spi
{
	public abstract class AbstractInterruptibleChannel : global::java.lang.Object, global::java.nio.channels.Channel
	{
		private readonly object closeLock = new object();

		private volatile bool closed;

		protected AbstractInterruptibleChannel()
		{
		}

		// Only the first call closes; later calls do nothing.
		public void close()
		{
			lock (closeLock)
			{
				if (closed)
				{
					return;
				}
				closed = true;
				implCloseChannel();
			}
		}

		protected internal abstract void implCloseChannel();
	}
}
