// Stand-in for java.net.StandardProtocolFamily: the protocol families a socket channel can be opened for.
namespace java.net
{
	public sealed class StandardProtocolFamily : global::java.lang.Enum, ProtocolFamily
	{
		// Unix-domain (local) sockets.
		public static readonly StandardProtocolFamily UNIX = new StandardProtocolFamily("UNIX", 0);

		private StandardProtocolFamily(string name, int ordinal)
			: base(name, ordinal)
		{
		}
	}
}
