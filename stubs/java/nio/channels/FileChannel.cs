// Stand-in for java.nio.channels.FileChannel: a seekable channel with positional and scattering/gathering transfers.
namespace java.nio.channels
{
	/// <summary>
	/// Java's FileChannel also declares lock, tryLock and map, and implements GatheringByteChannel
	/// and ScatteringByteChannel; none are here.
	/// </summary>
	public abstract class FileChannel : spi.AbstractInterruptibleChannel, SeekableByteChannel
	{
		protected FileChannel()
		{
		}

		public abstract int read(global::java.nio.ByteBuffer dst);

		public abstract long read(global::java.nio.ByteBuffer[] dsts, int offset, int length);

		public abstract int write(global::java.nio.ByteBuffer src);

		public abstract long write(global::java.nio.ByteBuffer[] srcs, int offset, int length);

		public abstract long position();

		public abstract FileChannel position(long newPosition);

		public abstract long size();

		public abstract FileChannel truncate(long size);

		public abstract void force(bool metaData);

		public abstract long transferTo(long position, long count, WritableByteChannel target);

		public abstract long transferFrom(ReadableByteChannel src, long position, long count);

		public abstract int read(global::java.nio.ByteBuffer dst, long position);

		public abstract int write(global::java.nio.ByteBuffer src, long position);
	}
}
