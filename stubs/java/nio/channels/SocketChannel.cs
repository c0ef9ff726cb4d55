// Stand-in for java.nio.channels.SocketChannel: a blocking stream socket, over a .NET Socket.
namespace java.nio.channels
{
	/// <summary>
	/// Unlike Java's class, it is neither a ByteChannel nor a selectable channel.
	/// </summary>
	public class SocketChannel : global::java.lang.Object, ReadableByteChannel, WritableByteChannel
	{
		private readonly global::System.Net.Sockets.Socket socket;

		private SocketChannel(global::System.Net.Sockets.Socket socket)
		{
			this.socket = socket;
		}

		public static SocketChannel open(global::java.net.ProtocolFamily family)
		{
			// Only UNIX is accepted; Java also opens INET and INET6 socket channels.
			if (family != global::java.net.StandardProtocolFamily.UNIX)
			{
				throw new global::java.lang.UnsupportedOperationException("Protocol family not supported: " + family.name());
			}
			return new SocketChannel(new global::System.Net.Sockets.Socket(global::System.Net.Sockets.AddressFamily.Unix, global::System.Net.Sockets.SocketType.Stream, global::System.Net.Sockets.ProtocolType.Unspecified));
		}

		public bool connect(global::java.net.SocketAddress remote)
		{
			try
			{
				socket.Connect(remote.endPoint());
				return true;
			}
			catch (global::System.Net.Sockets.SocketException e)
			{
				throw new global::java.io.IOException(e.Message + ": " + remote, e);
			}
		}

		public int read(global::java.nio.ByteBuffer dst)
		{
			try
			{
				int n = socket.Receive(dst.array(), dst.arrayOffset() + dst.position(), dst.remaining(), global::System.Net.Sockets.SocketFlags.None);
				if (n == 0 && dst.remaining() > 0)
				{
					return -1;
				}
				dst.position(dst.position() + n);
				return n;
			}
			catch (global::System.Net.Sockets.SocketException e)
			{
				throw new global::java.io.IOException(e.Message, e);
			}
		}

		public int write(global::java.nio.ByteBuffer src)
		{
			try
			{
				int n = socket.Send(src.array(), src.arrayOffset() + src.position(), src.remaining(), global::System.Net.Sockets.SocketFlags.None);
				src.position(src.position() + n);
				return n;
			}
			catch (global::System.Net.Sockets.SocketException e)
			{
				throw new global::java.io.IOException(e.Message, e);
			}
		}

		public void close()
		{
			socket.Dispose();
		}
	}
}
