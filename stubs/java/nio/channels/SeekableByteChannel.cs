// Stand-in for java.nio.channels.SeekableByteChannel: a byte channel with a current position and a size.
namespace java.nio.channels
{
	public interface SeekableByteChannel : ByteChannel
	{
		long position();

		long size();
	}
}
