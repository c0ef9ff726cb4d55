// Stand-in for the Dropbox SDK's ErrorCode (why a markdown job failed): an enum whose JSON is its constant's name in lower case; only the constant the callers name is here.
namespace com.dropbox.core.v2.riviera
{
	public sealed class ErrorCode : global::java.lang.Enum
	{
		public static readonly ErrorCode UNKNOWN_ERROR = new ErrorCode("UNKNOWN_ERROR", 0);

		private static readonly ErrorCode[] VALUES = { UNKNOWN_ERROR };

		private ErrorCode(string name, int ordinal)
			: base(name, ordinal)
		{
		}

		internal class Serializer : global::com.dropbox.core.stone.UnionSerializer
		{
			public static readonly Serializer INSTANCE = new Serializer();

			public override void serialize(object value, global::com.fasterxml.jackson.core.JsonGenerator g)
			{
				g.writeString(((ErrorCode)value).name().ToLowerInvariant());
			}

			public override object deserialize(global::com.fasterxml.jackson.core.JsonParser p)
			{
				bool collapsed = isCollapsed(p);
				string tag = readTag(p);
				ErrorCode found = global::System.Array.Find(VALUES, v => v.name().ToLowerInvariant() == tag);
				if (found == null)
				{
					throw new global::com.fasterxml.jackson.core.JsonParseException(p, "Unknown tag: " + tag);
				}
				endUnion(p, collapsed);
				return found;
			}
		}
	}
}
