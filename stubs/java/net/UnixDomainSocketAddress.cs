// Stand-in for java.net.UnixDomainSocketAddress: a Unix-domain socket path, as a .NET UnixDomainSocketEndPoint.
namespace java.net
{
	/// <summary>
	/// This stub has no equals override, so two addresses of one path are unequal, unlike Java,
	/// which compares their paths.
	/// </summary>
	public sealed class UnixDomainSocketAddress : SocketAddress
	{
		private readonly string path;

		private UnixDomainSocketAddress(string path)
		{
			this.path = path;
		}

		public static UnixDomainSocketAddress of(string path)
		{
			return new UnixDomainSocketAddress(path);
		}

		internal override global::System.Net.EndPoint endPoint()
		{
			return new global::System.Net.Sockets.UnixDomainSocketEndPoint(path);
		}

		public override string toString()
		{
			return path;
		}
	}
}
