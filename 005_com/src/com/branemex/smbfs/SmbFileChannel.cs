/*
 * Exposes a remote share file as a java.nio FileChannel by passing reads, writes, length queries
 * and close to the wrapped file object. Relative read and write calls use an internal cursor
 * guarded by a reentrant lock, and advance it by the byte count the file reports. Positional
 * variants pass an explicit offset and neither read nor move the cursor. Scattering and gathering
 * calls loop over buffers through the relative methods. The two transfer methods copy through a
 * bounded heap buffer using the positional methods, so they also leave the cursor unchanged.
 */
using System;

namespace com.branemex.smbfs
{
	internal class SmbFileChannel : global::java.nio.channels.FileChannel
	{
		/// <summary>
		/// Serializes every access to currentPosition so that a relative read or write reads the
		/// offset and advances it as one step; without it, two threads could read from the same
		/// offset.
		/// </summary>
		private readonly global::java.util.concurrent.locks.ReentrantLock positionLock = new global::java.util.concurrent.locks.ReentrantLock();

		private readonly global::com.branemex.smbj.share.File file;

		/// <summary>
		/// Offset that the next relative read or write uses. It starts at the constructor's
		/// position argument and moves only on a non-negative result or an explicit position(long)
		/// call.
		/// </summary>
		private long currentPosition;

		[global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			159,
			109,
			66,
			120,
			191,
			39
		})]
		private static void checkIndices(int arrayLength, int offset, int length)
		{
			// Rejects a slice that falls outside the array: arrayLength 4, offset 2, length 3
			// gives 5 > 4 and throws.
			if (offset < 0 || length < 0 || offset + length > arrayLength)
			{
                throw new global::java.lang.IndexOutOfBoundsException(new java.lang.StringBuilder().append("offset=").append(offset).append(", length=").append(length).append(", arrayLength=").append(arrayLength).toString());
			}
		}

		[global::IKVM.Attributes.Throws(new string[]
		{
			"java.io.IOException"
		})]
		[global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			159,
			127,
			66,
			140,
			148,
			105,
			175,
			147,
			108,
			42,
			12
		})]
		public override int read(global::java.nio.ByteBuffer dst)
		{
			// Holding the lock across the remote call and the cursor update keeps concurrent
			// relative reads from overlapping. The completed flag releases the lock exactly once:
			// in the finally block if the file call throws, otherwise after it.
			this.positionLock.@lock();
			bool completed = false;
			int result;
			try
			{
				long bytesRead = this.file.read(dst, this.currentPosition);
				// A negative count signals end of file and leaves the cursor where it was; reading
				// 10 bytes at offset 100 moves it to 110.
				if (bytesRead >= 0L)
				{
					this.currentPosition += bytesRead;
				}
				result = (int)bytesRead;
				completed = true;
			}
			finally
			{
				if (!completed)
				{
					this.positionLock.unlock();
				}
			}
			this.positionLock.unlock();
			return result;
		}

		[global::IKVM.Attributes.Throws(new string[]
		{
			"java.io.IOException"
		})]
		[global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			159,
			118,
			162,
			140,
			116,
			105,
			175,
			147,
			108,
			42,
			12
		})]
		public override int write(global::java.nio.ByteBuffer src)
		{
			this.positionLock.@lock();
			bool completed = false;
			int result;
			try
			{
				// Same cursor pattern as the relative read: the write lands at currentPosition,
				// and 8 bytes written at offset 40 move it to 48.
				long bytesWritten = this.file.write(src, this.currentPosition);
				if (bytesWritten >= 0L)
				{
					this.currentPosition += bytesWritten;
				}
				result = (int)bytesWritten;
				completed = true;
			}
			finally
			{
				if (!completed)
				{
					this.positionLock.unlock();
				}
			}
			this.positionLock.unlock();
			return result;
		}

		[global::IKVM.Attributes.Throws(new string[]
		{
			"java.io.IOException"
		})]
		[global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			159,
			82,
			162,
			105,
			255,
			7,
			69,
			111
		})]
		public override int read(global::java.nio.ByteBuffer dst, long position)
		{
			// Positional reads take no lock and never change currentPosition, so they can run
			// alongside relative calls.
			if (position < 0L)
			{
                throw new global::java.lang.IllegalArgumentException(new java.lang.StringBuilder().append("position=").append(position).toString());
			}
			return (int)this.file.read(dst, position);
		}

		[global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			159,
			79,
			162,
			105,
			191,
			7,
			111
		})]
		[global::IKVM.Attributes.Throws(new string[]
		{
			"java.io.IOException"
		})]
		public override int write(global::java.nio.ByteBuffer src, long position)
		{
			if (position < 0L)
			{
                throw new global::java.lang.IllegalArgumentException(new java.lang.StringBuilder().append("position=").append(position).toString());
			}
			return (int)this.file.write(src, position);
		}

		[global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			159,
			101,
			130,
			109
		})]
		public override global::java.nio.channels.FileChannel truncate(long size)
		{
			// Passes the size straight to the file's setLength; the cursor is not adjusted here.
			this.file.setLength(size);
			return this;
		}

		[global::IKVM.Attributes.Throws(new string[]
		{
			"java.io.IOException"
		})]
		[global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			159,
			105,
			130,
			140,
			151,
			108,
			42,
			108,
			102
		})]
		public override global::java.nio.channels.FileChannel position(long newPosition)
		{
			this.positionLock.@lock();
			bool completed = false;
			try
			{
				// Takes effect for the next relative read or write, which uses this value directly
				// as the file offset.
				this.currentPosition = newPosition;
				completed = true;
			}
			finally
			{
				if (!completed)
				{
					this.positionLock.unlock();
				}
			}
			this.positionLock.unlock();
			return this;
		}

		[global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			159,
			129,
			98,
			233,
			58,
			236,
			71,
			104,
			104
		})]
		internal SmbFileChannel(global::com.branemex.smbj.share.File file, long position)
		{
			this.file = file;
			this.currentPosition = position;
		}

		[global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			159,
			123,
			66,
			138,
			100,
			108,
			101,
			108,
			105,
			104,
			178,
			102,
			103,
			134,
			230,
			52,
			234,
			79
		})]
		[global::IKVM.Attributes.Throws(new string[]
		{
			"java.io.IOException"
		})]
		public override long read(global::java.nio.ByteBuffer[] dsts, int offset, int length)
		{
			// Validates the slice before any byte is read, so a bad offset fails without moving
			// the cursor.
			global::com.branemex.smbfs.SmbFileChannel.checkIndices(dsts.Length, offset, length);
			long totalRead = 0L;
			for (int i = offset; i < offset + length; i++)
			{
				global::java.nio.ByteBuffer buffer = dsts[i];
				// Keeps filling one buffer until it is full, then moves to the next; a zero-byte
				// read stops filling the current buffer and moves on.
				while (buffer.hasRemaining())
				{
					int bytesRead = this.read(buffer);
					if (bytesRead < 0)
					{
						// End of file on the very first read returns -1. After some data, for
						// example 30 bytes and then end of file, it returns 30 so the caller gets
						// the data before seeing -1.
						return (totalRead == 0L) ? -1L : totalRead;
					}
					totalRead += (long)bytesRead;
					if (bytesRead == 0)
					{
						break;
					}
				}
			}
			return totalRead;
		}

		[global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			159,
			114,
			130,
			138,
			100,
			108,
			101,
			108,
			105,
			102,
			103,
			134,
			230,
			56,
			234,
			75
		})]
		[global::IKVM.Attributes.Throws(new string[]
		{
			"java.io.IOException"
		})]
		public override long write(global::java.nio.ByteBuffer[] srcs, int offset, int length)
		{
			global::com.branemex.smbfs.SmbFileChannel.checkIndices(srcs.Length, offset, length);
			long totalWritten = 0L;
			for (int i = offset; i < offset + length; i++)
			{
				global::java.nio.ByteBuffer buffer = srcs[i];
				// Each buffer is drained through the relative write, so the cursor advances by the
				// total written; a zero-byte write moves on to the next buffer.
				while (buffer.hasRemaining())
				{
					int bytesWritten = this.write(buffer);
					totalWritten += (long)bytesWritten;
					if (bytesWritten == 0)
					{
						break;
					}
				}
			}
			return totalWritten;
		}

		[global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			159,
			107,
			66,
			140,
			151,
			108,
			42,
			12
		})]
		[global::IKVM.Attributes.Throws(new string[]
		{
			"java.io.IOException"
		})]
		public override long position()
		{
			this.positionLock.@lock();
			bool completed = false;
			long result;
			try
			{
				// Read under the lock so the value reflects a completed relative read or write.
				result = this.currentPosition;
				completed = true;
			}
			finally
			{
				if (!completed)
				{
					this.positionLock.unlock();
				}
			}
			this.positionLock.unlock();
			return result;
		}

		[global::IKVM.Attributes.Throws(new string[]
		{
			"java.io.IOException"
		})]
		[global::IKVM.Attributes.LineNumberTable((ushort)161)]
		public override long size()
		{
			return this.file.getLength();
		}

		[global::IKVM.Attributes.Throws(new string[]
		{
			"java.io.IOException"
		})]
		[global::IKVM.Attributes.LineNumberTable((ushort)173)]
		public override void force(bool metaData)
		{
		}

		[global::IKVM.Attributes.Throws(new string[]
		{
			"java.io.IOException"
		})]
		[global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			159,
			98,
			98,
			113,
			191,
			23,
			99,
			99,
			100,
			155,
			105,
			104,
			150,
			107,
			105,
			166,
			104,
			108,
			174,
			103,
			103,
			103,
			134
		})]
		public override long transferTo(long position, long count, global::java.nio.channels.WritableByteChannel target)
		{
			if (position < 0L || count < 0L)
			{
                throw new global::java.lang.IllegalArgumentException(new java.lang.StringBuilder().append("position=").append(position).append(", count=").append(count).toString());
			}
			long remaining = count;
			long readPosition = position;
			long transferred = 0L;
			// The buffer is at most 65536 bytes and at least one byte. A count of 100000 gives
			// 65536, so the loop copies one full chunk and then a 34464-byte chunk.
			global::java.nio.ByteBuffer buffer = global::java.nio.ByteBuffer.allocate((int)Math.Min(65536L, Math.Max(count, 1L)));
			while (remaining > 0L)
			{
				buffer.clear();
				// Caps each chunk at what is still owed, so no more than count bytes are read.
				buffer.limit((int)Math.Min((long)buffer.capacity(), remaining));
				// A positional read leaves this channel's cursor untouched; a negative result ends
				// the copy early with the bytes already sent.
				int bytesRead = this.read(buffer, readPosition);
				if (bytesRead < 0)
				{
					break;
				}
				buffer.flip();
				// The target may accept only part of the buffer per call, so it is written until
				// empty before the offsets advance.
				while (buffer.hasRemaining())
				{
					target.write(buffer);
				}
				readPosition += (long)bytesRead;
				remaining -= (long)bytesRead;
				transferred += (long)bytesRead;
			}
			return transferred;
		}

		[global::IKVM.Attributes.Throws(new string[]
		{
			"java.io.IOException"
		})]
		[global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			159,
			90,
			130,
			113,
			191,
			23,
			99,
			99,
			100,
			155,
			105,
			104,
			150,
			106,
			105,
			166,
			104,
			108,
			107,
			103,
			103,
			134,
			103,
			134
		})]
		public override long transferFrom(global::java.nio.channels.ReadableByteChannel src, long position, long count)
		{
			if (position < 0L || count < 0L)
			{
                throw new global::java.lang.IllegalArgumentException(new java.lang.StringBuilder().append("position=").append(position).append(", count=").append(count).toString());
			}
			long remaining = count;
			long writePosition = position;
			long transferred = 0L;
			global::java.nio.ByteBuffer buffer = global::java.nio.ByteBuffer.allocate((int)Math.Min(65536L, Math.Max(count, 1L)));
			while (remaining > 0L)
			{
				buffer.clear();
				buffer.limit((int)Math.Min((long)buffer.capacity(), remaining));
				// End of stream on the source stops the copy; the returned total covers only the
				// bytes written so far.
				int bytesRead = src.read(buffer);
				if (bytesRead < 0)
				{
					break;
				}
				buffer.flip();
				// Each positional write advances writePosition by what it took, so a partial write
				// resumes at the right file offset.
				while (buffer.hasRemaining())
				{
					int bytesWritten = this.write(buffer, writePosition);
					writePosition += (long)bytesWritten;
					transferred += (long)bytesWritten;
				}
				// Remaining falls by the bytes read from the source, which equals what the inner
				// loop wrote once the buffer is empty.
				remaining -= (long)bytesRead;
			}
			return transferred;
		}

		[global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			159,
			72,
			130,
			110
		})]
		[global::IKVM.Attributes.Throws(new string[]
		{
			"java.io.IOException"
		})]
		protected internal override void implCloseChannel()
		{
			// Runs when the channel is closed and closes the wrapped remote file.
			this.file.close();
		}
	}
}
