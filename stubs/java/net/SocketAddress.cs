// Stand-in for java.net.SocketAddress: an address a socket connects to.
namespace java.net
{
	public abstract class SocketAddress : global::java.lang.Object
	{
		internal abstract global::System.Net.EndPoint endPoint();
	}
}
