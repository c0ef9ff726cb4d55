// Stand-in for java.nio.channels.Channel: a nexus for I/O that is open until closed.
namespace java.nio.channels
{
	public interface Channel : global::java.io.Closeable
	{
	}
}
