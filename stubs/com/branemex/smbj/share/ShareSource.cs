// Stand-in for com.branemex.smbj.share.ShareSource: hands out the connected disk shares of one server and user.
namespace com.branemex.smbj.share
{
	public interface ShareSource : global::java.io.Closeable
	{
		DiskShare getShare(string shareName);

		// smb://user@host:port followed by path: the URI of a path on this source's server.
		global::java.net.URI toUri(string path);
	}
}
