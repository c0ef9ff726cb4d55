// Stand-in for java.nio.channels.ReadableByteChannel: a channel bytes are read from.
namespace java.nio.channels
{
	public interface ReadableByteChannel : Channel
	{
		int read(global::java.nio.ByteBuffer dst);
	}
}
