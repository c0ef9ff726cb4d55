// Stand-in for java.nio.file.WatchKey: the registration of a watchable object with a watch service, and its pending events.
namespace java.nio.file
{
	public interface WatchKey
	{
		bool isValid();

		global::java.util.List pollEvents();

		bool reset();

		void cancel();
	}
}
