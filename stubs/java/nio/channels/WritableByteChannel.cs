// Stand-in for java.nio.channels.WritableByteChannel: a channel bytes are written to.
namespace java.nio.channels
{
	public interface WritableByteChannel : Channel
	{
		int write(global::java.nio.ByteBuffer src);
	}
}
