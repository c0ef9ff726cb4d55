// Stand-in for Jackson's JsonFactory: makes the streaming generator and parser, here over System.Text.Json.
namespace com.fasterxml.jackson.core
{
	public class JsonFactory : global::java.lang.Object
	{
		public virtual JsonGenerator createGenerator(global::java.io.OutputStream @out)
		{
			return new JsonGenerator(@out);
		}

		public virtual JsonParser createParser(string content)
		{
			return new JsonParser(content);
		}
	}
}
