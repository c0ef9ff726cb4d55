// Stand-in for sshj's Buffer: SSH wire-format data (RFC 4251 boolean, uint32, string) written at a write position.
namespace net.valdato.sshj.common
{
	public class Buffer : global::java.lang.Object
	{
		private byte[] data = new byte[256];

		private int wpos;

		public Buffer putBoolean(bool b)
		{
			return putByte((byte)(b ? 1 : 0));
		}

		public Buffer putString(string str)
		{
			return putString(global::System.Text.Encoding.UTF8.GetBytes(str));
		}

		public Buffer putString(byte[] str)
		{
			int n = str.Length;
			putRaw(new byte[] { (byte)(n >> 24), (byte)(n >> 16), (byte)(n >> 8), (byte)n });
			putRaw(str);
			return this;
		}

		// The other buffer's bytes, as they are, without a length.
		public Buffer putBuffer(Buffer buffer)
		{
			putRaw(buffer.getCompactData());
			return this;
		}

		public byte[] getCompactData()
		{
			byte[] b = new byte[wpos];
			global::System.Array.Copy(data, b, wpos);
			return b;
		}

		internal Buffer putByte(byte b)
		{
			return putRaw(new byte[] { b });
		}

		private Buffer putRaw(byte[] b)
		{
			if (wpos + b.Length > data.Length)
			{
				global::System.Array.Resize(ref data, global::System.Math.Max(data.Length * 2, wpos + b.Length));
			}
			global::System.Array.Copy(b, 0, data, wpos, b.Length);
			wpos += b.Length;
			return this;
		}

		public class PlainBuffer : Buffer
		{
		}
	}
}
