// Stand-in for java.nio.channels.ReadableByteChannel: a channel that reads bytes into a buffer.
namespace java.nio.channels
{
	public interface ReadableByteChannel : global::java.io.Closeable
	{
		// Bytes read into the buffer's remaining space, or -1 at the end of the stream.
		int read(global::java.nio.ByteBuffer dst);
	}
}
