// Stand-in for the Dropbox SDK's FileIdOrUrl: a file named by its id or by a link, as the union {".tag": "file_id" | "url", <tag>: value}.
namespace com.dropbox.core.v2.riviera
{
	/// <summary>
	/// Unlike the SDK's class, this stub has no tag() or value getters, so a caller cannot read
	/// back which kind of name it holds.
	/// </summary>
	public sealed class FileIdOrUrl : global::java.lang.Object
	{
		private readonly string _tag;

		private readonly string value;

		private FileIdOrUrl(string _tag, string value)
		{
			if (value == null)
			{
				throw new global::java.lang.IllegalArgumentException("Value is null");
			}
			this._tag = _tag;
			this.value = value;
		}

		public static FileIdOrUrl fileId(string value)
		{
			return new FileIdOrUrl("file_id", value);
		}

		public static FileIdOrUrl url(string value)
		{
			return new FileIdOrUrl("url", value);
		}

		public override bool equals(object obj)
		{
			return obj is FileIdOrUrl other && _tag == other._tag && value == other.value;
		}

		public override int hashCode()
		{
			return global::java.util.Arrays.hashCode(new object[] { _tag, value });
		}

		internal class Serializer : global::com.dropbox.core.stone.UnionSerializer
		{
			public static readonly Serializer INSTANCE = new Serializer();

			public override void serialize(object value, global::com.fasterxml.jackson.core.JsonGenerator g)
			{
				FileIdOrUrl file = (FileIdOrUrl)value;
				g.writeStartObject();
				writeTag(file._tag, g);
				g.writeStringField(file._tag, file.value);
				g.writeEndObject();
			}

			public override object deserialize(global::com.fasterxml.jackson.core.JsonParser p)
			{
				bool collapsed = isCollapsed(p);
				string tag = readTag(p);
				if ((tag != "file_id" && tag != "url") || collapsed || readFieldName(p) != tag)
				{
					throw new global::com.fasterxml.jackson.core.JsonParseException(p, "Unknown tag or missing value: " + tag);
				}
				FileIdOrUrl file = new FileIdOrUrl(tag, readString(p));
				endUnion(p, collapsed);
				return file;
			}
		}
	}
}
