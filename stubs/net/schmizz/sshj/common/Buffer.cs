// Stand-in for sshj's Buffer: SSH wire-format data (RFC 4251 uint32, string, key blobs) with read and write positions.
namespace net.schmizz.sshj.common
{
	/// <summary>
	/// Works like sshj's Buffer for uint32 and length-prefixed bytes, but readPublicKey hands the
	/// whole rest of the buffer to BouncyCastle and moves the read position to the end.
	/// </summary>
	public class Buffer : global::java.lang.Object
	{
		private byte[] data;

		private int rpos;

		private int wpos;

		public Buffer()
		{
			data = new byte[256];
		}

		public Buffer(byte[] data)
		{
			this.data = data;
			wpos = data.Length;
		}

		public long readUInt32()
		{
			ensureAvailable(4);
			long v = (long)data[rpos] << 24 | (long)data[rpos + 1] << 16 | (long)data[rpos + 2] << 8 | data[rpos + 3];
			rpos += 4;
			return v;
		}

		public byte[] readBytes()
		{
			long len = readUInt32();
			if (len > wpos - rpos)
			{
				throw new BufferException("Bad item length: " + len);
			}
			byte[] b = new byte[len];
			global::System.Array.Copy(data, rpos, b, 0, b.Length);
			rpos += b.Length;
			return b;
		}

		public string readString()
		{
			return global::System.Text.Encoding.UTF8.GetString(readBytes());
		}

		// The rest of the buffer is one public key blob (RFC 4253 section 6.6, RFC 8709), parsed by BouncyCastle.
		public global::java.security.PublicKey readPublicKey()
		{
			byte[] blob = new byte[wpos - rpos];
			global::System.Array.Copy(data, rpos, blob, 0, blob.Length);
			try
			{
				global::Org.BouncyCastle.Crypto.AsymmetricKeyParameter key = global::Org.BouncyCastle.Crypto.Utilities.OpenSshPublicKeyUtilities.ParsePublicKey(blob);
				rpos = wpos;
				return new BlobPublicKey(key);
			}
			catch (global::System.Exception e) when (e is global::System.ArgumentException || e is global::System.InvalidOperationException || e is global::System.IO.IOException)
			{
				throw new BufferException("Could not decode public key: " + e.Message);
			}
		}

		public Buffer putBytes(byte[] b)
		{
			putUInt32(b.Length);
			putRaw(b);
			return this;
		}

		public Buffer putUInt32(long uint32)
		{
			if (uint32 < 0 || uint32 > 0xffffffffL)
			{
				throw new global::java.lang.IllegalArgumentException("Invalid value: " + uint32);
			}
			putRaw(new byte[] { (byte)(uint32 >> 24), (byte)(uint32 >> 16), (byte)(uint32 >> 8), (byte)uint32 });
			return this;
		}

		public byte[] getCompactData()
		{
			byte[] b = new byte[wpos - rpos];
			global::System.Array.Copy(data, rpos, b, 0, b.Length);
			return b;
		}

		private void putRaw(byte[] b)
		{
			if (wpos + b.Length > data.Length)
			{
				global::System.Array.Resize(ref data, global::System.Math.Max(data.Length * 2, wpos + b.Length));
			}
			global::System.Array.Copy(b, 0, data, wpos, b.Length);
			wpos += b.Length;
		}

		private void ensureAvailable(int a)
		{
			if (wpos - rpos < a)
			{
				throw new BufferException("Underflow");
			}
		}

		public class BufferException : SSHException
		{
			public BufferException(string message)
				: base(message)
			{
			}
		}

		public class PlainBuffer : Buffer
		{
			public PlainBuffer()
			{
			}

			public PlainBuffer(byte[] data)
				: base(data)
			{
			}
		}

		// A key read from a blob; encoded as X.509 SubjectPublicKeyInfo, with the JDK's algorithm names.
		private sealed class BlobPublicKey : global::java.lang.Object, global::java.security.PublicKey
		{
			private readonly global::Org.BouncyCastle.Crypto.AsymmetricKeyParameter key;

			internal BlobPublicKey(global::Org.BouncyCastle.Crypto.AsymmetricKeyParameter key)
			{
				this.key = key;
			}

			public string getAlgorithm()
			{
				// Any BouncyCastle key other than RSA, Ed25519 or EC reports DSA here, whereas a
				// JDK key reports its own algorithm.
				return key switch
				{
					global::Org.BouncyCastle.Crypto.Parameters.RsaKeyParameters => "RSA",
					global::Org.BouncyCastle.Crypto.Parameters.Ed25519PublicKeyParameters => "EdDSA",
					global::Org.BouncyCastle.Crypto.Parameters.ECPublicKeyParameters => "EC",
					_ => "DSA",
				};
			}

			public byte[] getEncoded()
			{
				return global::Org.BouncyCastle.X509.SubjectPublicKeyInfoFactory.CreateSubjectPublicKeyInfo(key).GetEncoded();
			}
		}
	}
}
