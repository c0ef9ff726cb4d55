// Stand-in for java.net.URISyntaxException: a string that is no valid URI.
namespace java.net
{
	public class URISyntaxException : global::java.lang.Exception
	{
		public URISyntaxException(string input, string reason)
			: base(reason + ": " + input)
		{
		}
	}
}
