// Stand-in for the Dropbox SDK's UnionSerializer: a tagged union, written as its tag alone or as an object with a ".tag" field.
namespace com.dropbox.core.stone
{
	public abstract class UnionSerializer : StoneSerializer
	{
		// IKVM class-initialisation hook.
		public static void agwh()
		{
		}

		protected static void writeTag(string tag, global::com.fasterxml.jackson.core.JsonGenerator g)
		{
			g.writeStringField(".tag", tag);
		}

		// A tag with no value may come as a bare string.
		protected static bool isCollapsed(global::com.fasterxml.jackson.core.JsonParser p)
		{
			return p.getCurrentToken() == global::com.fasterxml.jackson.core.JsonToken.VALUE_STRING;
		}

		// Reads the bare tag, or opens the object and reads its ".tag" field, leaving the parser on the next field.
		protected static string readTag(global::com.fasterxml.jackson.core.JsonParser p)
		{
			if (isCollapsed(p))
			{
				return readString(p);
			}
			expectStartObject(p);
			if (!".tag".Equals(readFieldName(p)))
			{
				throw new global::com.fasterxml.jackson.core.JsonParseException(p, "expected the field .tag first");
			}
			return readString(p);
		}

		// Closes the union object opened by readTag, passing over fields the tag does not use.
		protected static void endUnion(global::com.fasterxml.jackson.core.JsonParser p, bool collapsed)
		{
			if (!collapsed)
			{
				skipFields(p);
				expectEndObject(p);
			}
		}
	}
}
