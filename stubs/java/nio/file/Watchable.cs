// Stand-in for java.nio.file.Watchable: an object that can be registered with a watch service.
namespace java.nio.file
{
	public interface Watchable
	{
		WatchKey register(WatchService watcher, WatchEvent.Kind[] events, params WatchEvent.Modifier[] modifiers);

		WatchKey register(WatchService watcher, params WatchEvent.Kind[] events);
	}
}
