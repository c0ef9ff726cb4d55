using System;

namespace com.branemex.smbfs
{
	/// <summary>
	/// FileChannel over a remote file. The current position is shared state guarded by
	/// positionLock; the positional read and write overloads neither read nor move it.
	/// </summary>
	internal class SmbFileChannel : global::java.nio.channels.FileChannel
	{
		private readonly global::java.util.concurrent.locks.ReentrantLock positionLock = new global::java.util.concurrent.locks.ReentrantLock();

		private readonly global::com.branemex.smbj.share.File file;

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
			// Checks the slice [offset, offset+length) of the buffer array, as the scattering and
			// gathering calls require.
			if (offset < 0 || length < 0 || offset + length > arrayLength)
			{
                var s = new java.lang.StringBuilder().append("offset=").append(offset).append(", length=").append(length).append(", arrayLength=").append(arrayLength).toString();
                throw new global::java.lang.IndexOutOfBoundsException(s);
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
			// The lock is held across the remote call so that concurrent reads and writes never
			// use the same starting position; a negative result means end of file and leaves the
			// position where it was.
			this.positionLock.@lock();
			bool flag = false;
			int result;
			try
			{
				long num = this.file.read(dst, this.currentPosition);
				if (num >= 0L)
				{
					this.currentPosition += num;
				}
				result = (int)num;
				flag = true;
			}
			finally
			{
				if (!flag)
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
			bool flag = false;
			int result;
			try
			{
				long num = this.file.write(src, this.currentPosition);
				if (num >= 0L)
				{
					this.currentPosition += num;
				}
				result = (int)num;
				flag = true;
			}
			finally
			{
				if (!flag)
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
			// Positional reads and writes reject a negative offset but do not lock or touch the
			// current position.
			if (position < 0L)
			{
                string s = new java.lang.StringBuilder().append("position=").append(position).toString();
                throw new global::java.lang.IllegalArgumentException(s);
			}
			long num = this.file.read(dst, position);
			return (int)num;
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
                var s = new java.lang.StringBuilder().append("position=").append(position).toString();
                throw new global::java.lang.IllegalArgumentException(s);
			}
			long num = this.file.write(src, position);
			return (int)num;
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
			// Resizes the remote file directly and leaves the current position unchanged, even
			// when it now lies past the end.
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
			bool flag = false;
			try
			{
				this.currentPosition = newPosition;
				flag = true;
			}
			finally
			{
				if (!flag)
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
			global::com.branemex.smbfs.SmbFileChannel.checkIndices(dsts.Length, offset, length);
			long num = 0L;
			for (int i = offset; i < offset + length; i++)
			{
				global::java.nio.ByteBuffer byteBuffer = dsts[i];
				while (byteBuffer.hasRemaining())
				{
					int num2 = this.read(byteBuffer);
					if (num2 < 0)
					{
						// End of file reports -1 only when nothing was read in this call;
						// otherwise the bytes read so far are returned.
						return (num == 0L) ? -1L : num;
					}
					num += (long)num2;
					// A zero-byte read moves on to the next buffer instead of spinning on this
					// one.
					if (num2 == 0)
					{
						break;
					}
				}
			}
			return num;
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
			long num = 0L;
			for (int i = offset; i < offset + length; i++)
			{
				global::java.nio.ByteBuffer byteBuffer = srcs[i];
				while (byteBuffer.hasRemaining())
				{
					int num2 = this.write(byteBuffer);
					num += (long)num2;
					if (num2 == 0)
					{
						break;
					}
				}
			}
			return num;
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
			bool flag = false;
			long result;
			try
			{
				result = this.currentPosition;
				flag = true;
			}
			finally
			{
				if (!flag)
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
                var s = new java.lang.StringBuilder().append("position=").append(position).append(", count=").append(count).toString();
                throw new global::java.lang.IllegalArgumentException(s);
			}
			long num = count;
			long num2 = position;
			long num3 = 0L;
			// The buffer is capped at 64 KiB and is at least 1 byte, so a zero count still
			// allocates. Example: count 200000 gives a 65536-byte buffer and four rounds.
			global::java.nio.ByteBuffer byteBuffer = global::java.nio.ByteBuffer.allocate((int)Math.Min(65536L, Math.Max(count, 1L)));
			while (num > 0L)
			{
				byteBuffer.clear();
				// The limit shrinks on the last round so that no more than count bytes are read.
				// Example: 3392 bytes left gives a limit of 3392.
				byteBuffer.limit((int)Math.Min((long)byteBuffer.capacity(), num));
				// Reads at an explicit offset, so this channel's own position is never moved.
				int num4 = this.read(byteBuffer, num2);
				if (num4 < 0)
				{
					break;
				}
				byteBuffer.flip();
				// The target may accept less than a full buffer, so writing repeats until the
				// chunk is fully drained before the offset advances.
				while (byteBuffer.hasRemaining())
				{
					target.write(byteBuffer);
				}
				num2 += (long)num4;
				num -= (long)num4;
				num3 += (long)num4;
			}
			return num3;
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
                var s = new java.lang.StringBuilder().append("position=").append(position).append(", count=").append(count).toString();
                throw new global::java.lang.IllegalArgumentException(s);
			}
			long num = count;
			long num2 = position;
			long num3 = 0L;
			// The same 64 KiB bounded buffer is used here as for transferTo.
			global::java.nio.ByteBuffer byteBuffer = global::java.nio.ByteBuffer.allocate((int)Math.Min(65536L, Math.Max(count, 1L)));
			while (num > 0L)
			{
				byteBuffer.clear();
				byteBuffer.limit((int)Math.Min((long)byteBuffer.capacity(), num));
				int num4 = src.read(byteBuffer);
				if (num4 < 0)
				{
					break;
				}
				byteBuffer.flip();
				// Bytes are written at an explicit offset that advances by what each write
				// accepted, so a partial write continues where it stopped; the channel position
				// does not change.
				while (byteBuffer.hasRemaining())
				{
					int num5 = this.write(byteBuffer, num2);
					num2 += (long)num5;
					num3 += (long)num5;
				}
				// Remaining is reduced by bytes read from the source, while the return value
				// counts bytes written.
				num -= (long)num4;
			}
			return num3;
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
			this.file.close();
		}
	}
}
