// Stand-in for java.nio.file.WatchEvent: an event on a watched object.
namespace java.nio.file
{
	public interface WatchEvent
	{
		Kind kind();

		int count();

		Path context();

		public interface Kind
		{
		}

		public interface Modifier
		{
		}
	}
}
