// Stand-in for Jackson's JsonParseException: malformed or unexpected JSON input.
namespace com.fasterxml.jackson.core
{
	public class JsonParseException : global::java.io.IOException
	{
		public JsonParseException(JsonParser p, string message)
			: base(p == null ? message : message + " (at token " + p.getCurrentToken() + ")")
		{
		}
	}
}
