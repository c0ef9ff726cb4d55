/*
 * Connects to an SSH agent over a Unix-domain socket and exposes the connection as input and
 * output streams over one socket channel. The socket classes are reached by reflection, so this
 * type loads even where they are absent, and the failure appears only when a connection is
 * attempted. close shuts the channel under both streams.
 */
using java;
using java.io;
using java.lang;
using java.lang.reflect;
namespace com.branemex.sshj.userauth.agent {
public partial class UnixSocketAgentConnection : java.lang.Object, java.lang.AutoCloseable, AgentConnection, java.io.Closeable
{
	private readonly java.nio.channels.SocketChannel channel;

	private readonly java.io.InputStream @in;

	private readonly java.io.OutputStream @out;

	/// <summary>
	/// getCallerId creates this once, on first use, and it is passed to every reflective call in
	/// openUnixSocketChannel.
	/// </summary>
	private static global::ikvm.@internal.CallerID callerId;

	/// <exception cref="java.io.IOException"/>
	public UnixSocketAgentConnection(string socketPath)
	{
		channel = openUnixSocketChannel(socketPath);
		@in = java.nio.channels.Channels.newInputStream((java.nio.channels.ReadableByteChannel)channel);
		@out = java.nio.channels.Channels.newOutputStream((java.nio.channels.WritableByteChannel)channel);
	}

	/// <exception cref="java.io.IOException"/>
	private static java.nio.channels.SocketChannel openUnixSocketChannel(string socketPath)
	{
		try
		{
			// Fetches StandardProtocolFamily.UNIX, builds the address with
			// UnixDomainSocketAddress.of(socketPath), and opens the channel with
			// SocketChannel.open(ProtocolFamily).
			Class forName = Class.forName("java.net.StandardProtocolFamily", getCallerId());
			object unix = forName.getField("UNIX", getCallerId()).get((object)null, getCallerId());
			Class clazz = Class.forName("java.net.UnixDomainSocketAddress", getCallerId());
			java.net.SocketAddress socketAddress = (java.net.SocketAddress)clazz.getMethod("of", new Class[1] { (Class)(object)global::IKVM.Runtime.ClassLiteral<java.lang.String>.Value }, getCallerId()).invoke((object)null, new object[1] { socketPath }, getCallerId());
			java.lang.reflect.Method method = ((Class)(object)global::IKVM.Runtime.ClassLiteral<java.nio.channels.SocketChannel>.Value).getMethod("open", new Class[1] { Class.forName("java.net.ProtocolFamily", getCallerId()) }, getCallerId());
			java.nio.channels.SocketChannel socketChannel = (java.nio.channels.SocketChannel)method.invoke((object)null, new object[1] { unix }, getCallerId());
			try
			{
				// If connecting fails, the opened channel is closed before rethrowing, so it is
				// not left open. An IOException from connect is not caught by the handlers below
				// and propagates unchanged.
				socketChannel.connect(socketAddress);
			}
			catch (java.io.IOException)
			{
				socketChannel.close();
				throw;
			}
			return socketChannel;
		}
		catch (java.lang.ClassNotFoundException ex)
		{
			// These three handlers turn an absent class, method or field into an IOException with
			// guidance. They must stay before the ReflectiveOperationException handler, their
			// common superclass.
			throw new java.io.IOException("Unix-domain socket support requires a Java 16+ runtime. On an older runtime, connect to the agent yourself and pass a custom AgentConnection.", (global::System.Exception)ex);
		}
		catch (java.lang.NoSuchMethodException ex)
		{
			throw new java.io.IOException("Unix-domain socket support requires a Java 16+ runtime. On an older runtime, connect to the agent yourself and pass a custom AgentConnection.", (global::System.Exception)ex);
		}
		catch (java.lang.NoSuchFieldException ex)
		{
			throw new java.io.IOException("Unix-domain socket support requires a Java 16+ runtime. On an older runtime, connect to the agent yourself and pass a custom AgentConnection.", (global::System.Exception)ex);
		}
		catch (java.lang.ReflectiveOperationException ex)
		{
			// Any other reflective failure, such as an exception thrown inside open or of, is
			// reported with the socket path.
			throw new java.io.IOException(new java.lang.StringBuilder().append("Failed to open unix-domain socket to SSH agent at ").append(socketPath).ToString(), (global::System.Exception)ex);
		}
	}

	public virtual java.io.InputStream getInputStream()
	{
		return @in;
	}

	public virtual java.io.OutputStream getOutputStream()
	{
		return @out;
	}

	/// <exception cref="java.io.IOException"/>
	public virtual void close()
	{
		channel.close();
	}

	internal static global::ikvm.@internal.CallerID getCallerId()
	{
		if (callerId == null)
		{
			callerId = new UnixSocketAgentConnection.CallerId();
		}
		return callerId;
	}

	/// <summary>
	/// An empty subclass whose instance identifies this class as the caller for the reflective
	/// lookups.
	/// </summary>
	private sealed class CallerId : global::ikvm.@internal.CallerID
	{
	}
}
}
