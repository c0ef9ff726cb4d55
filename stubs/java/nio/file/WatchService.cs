// Stand-in for java.nio.file.WatchService: hands out the keys of watched objects that have events.
namespace java.nio.file
{
	public interface WatchService : global::java.io.Closeable
	{
		WatchKey poll();

		WatchKey poll(long timeout, global::java.util.concurrent.TimeUnit unit);

		WatchKey take();
	}
}
