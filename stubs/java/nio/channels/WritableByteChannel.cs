// Stand-in for java.nio.channels.WritableByteChannel: a channel that writes bytes from a buffer.
namespace java.nio.channels
{
	public interface WritableByteChannel : global::java.io.Closeable
	{
		int write(global::java.nio.ByteBuffer src);
	}
}
