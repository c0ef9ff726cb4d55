// Stand-in for sshj's AgentConnection: the byte streams to one SSH agent.
namespace com.branemex.sshj.userauth.agent
{
	public interface AgentConnection : global::java.io.Closeable
	{
		global::java.io.InputStream getInputStream();

		global::java.io.OutputStream getOutputStream();
	}
}
