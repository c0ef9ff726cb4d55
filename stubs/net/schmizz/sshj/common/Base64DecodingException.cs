// Stand-in for sshj's Base64DecodingException: text that is not valid Base64.
namespace net.schmizz.sshj.common
{
	public class Base64DecodingException : global::java.lang.Exception
	{
		public Base64DecodingException(global::System.Exception cause)
			: base(cause)
		{
		}
	}
}
