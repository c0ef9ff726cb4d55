// Stand-in for java.net.ProtocolFamily: a family of communication protocols.
namespace java.net
{
	public interface ProtocolFamily
	{
		string name();
	}
}
