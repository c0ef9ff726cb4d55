// Stand-in for java.nio.channels.ByteChannel: a channel that reads and writes bytes.
namespace java.nio.channels
{
	public interface ByteChannel : ReadableByteChannel, WritableByteChannel
	{
	}
}
