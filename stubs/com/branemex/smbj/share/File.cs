// Stand-in for com.branemex.smbj.share.File: an open file on a disk share; reads and writes at explicit offsets.
namespace com.branemex.smbj.share
{
	public class File : DiskEntry
	{
		// FSCTL_SRV_REQUEST_RESUME_KEY and FSCTL_SRV_COPYCHUNK_WRITE (MS-SMB2 2.2.31).
		private const uint FSCTL_SRV_REQUEST_RESUME_KEY = 0x00140078;

		private const uint FSCTL_SRV_COPYCHUNK_WRITE = 0x001480F2;

		// The server-side copy limits MS-SMB2 3.3.3 suggests: 1 MiB a chunk, 16 chunks a request.
		private const int ChunkSize = 1024 * 1024;

		private const int ChunksPerRequest = 16;

		internal File(DiskShare share, object handle, string fileName)
			: base(share, handle, fileName)
		{
		}

		// Fills dst from offset, as far as one read of the server allows; -1 at end of file.
		public virtual long read(global::java.nio.ByteBuffer dst, long offset)
		{
			int count = (int)global::System.Math.Min(dst.remaining(), share.getStore().MaxReadSize);
			if (count == 0)
			{
				return 0;
			}
			global::SMBLibrary.NTStatus status;
			byte[] data;
			lock (share.getLock())
			{
				status = share.getStore().ReadFile(out data, handle, offset, count);
			}
			if (status == global::SMBLibrary.NTStatus.STATUS_END_OF_FILE || (status == global::SMBLibrary.NTStatus.STATUS_SUCCESS && (data == null || data.Length == 0)))
			{
				return -1;
			}
			DiskShare.check(status, "Read failed for " + getFileName());
			dst.put(data, 0, data.Length);
			return data.Length;
		}

		// Writes all of src's remaining bytes at offset, in pieces the server accepts.
		public virtual long write(global::java.nio.ByteBuffer src, long offset)
		{
			long total = 0;
			while (src.hasRemaining())
			{
				byte[] data = new byte[(int)global::System.Math.Min(src.remaining(), share.getStore().MaxWriteSize)];
				src.get(data);
				global::SMBLibrary.NTStatus status;
				int written;
				lock (share.getLock())
				{
					status = share.getStore().WriteFile(out written, handle, offset + total, data);
				}
				DiskShare.check(status, "Write failed for " + getFileName());
				total += written;
			}
			return total;
		}

		public virtual long getLength()
		{
			return ((global::SMBLibrary.FileStandardInformation)query(global::SMBLibrary.FileInformationClass.FileStandardInformation)).EndOfFile;
		}

		public virtual void setLength(long length)
		{
			set(new global::SMBLibrary.FileEndOfFileInformation { EndOfFile = length });
		}

		// Server-side copy of this whole file into target: a resume key for this handle, then copy-chunk
		// requests on target's handle (MS-SMB2 3.2.4.20.2), so no file content passes through the client.
		public virtual void remoteCopyTo(File target)
		{
			byte[] output;
			global::SMBLibrary.NTStatus status;
			lock (share.getLock())
			{
				status = share.getStore().DeviceIOControl(handle, FSCTL_SRV_REQUEST_RESUME_KEY, new byte[0], out output, 32);
			}
			DiskShare.check(status, "Resume key request failed for " + getFileName());
			byte[] resumeKey = new global::com.branemex.smb.SMBBuffer(output).readRawBytes(24);
			long length = getLength();
			long offset = 0;
			while (offset < length)
			{
				global::com.branemex.smb.SMBBuffer request = new global::com.branemex.smb.SMBBuffer();
				request.putRawBytes(resumeKey);
				long end = global::System.Math.Min(length, offset + (long)ChunkSize * ChunksPerRequest);
				int chunks = (int)((end - offset + ChunkSize - 1) / ChunkSize);
				request.putUInt32(chunks);
				request.putReserved(4);
				for (long o = offset; o < end; o += ChunkSize)
				{
					request.putLong(o);
					request.putLong(o);
					request.putUInt32(global::System.Math.Min(ChunkSize, end - o));
					request.putReserved(4);
				}
				lock (share.getLock())
				{
					status = share.getStore().DeviceIOControl(target.handle, FSCTL_SRV_COPYCHUNK_WRITE, request.getCompactData(), out output, 12);
				}
				DiskShare.check(status, "Server-side copy failed for " + getFileName());
				global::com.branemex.smb.SMBBuffer response = new global::com.branemex.smb.SMBBuffer(output);
				response.skip(8);
				long written = response.readUInt32();
				if (written == 0)
				{
					throw new global::com.branemex.smbj.common.SMBRuntimeException("Server-side copy made no progress for " + getFileName());
				}
				offset += written;
			}
		}
	}
}
