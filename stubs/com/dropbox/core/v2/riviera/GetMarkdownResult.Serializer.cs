// Stand-in for the Dropbox SDK's GetMarkdownResult.Serializer: the struct {"markdown": ...}.
namespace com.dropbox.core.v2.riviera
{
	public partial class GetMarkdownResult
	{
		internal class Serializer : global::com.dropbox.core.stone.StructSerializer
		{
			public static readonly Serializer INSTANCE = new Serializer();

			public override void serialize(object value, global::com.fasterxml.jackson.core.JsonGenerator g, bool collapse)
			{
				if (!collapse)
				{
					g.writeStartObject();
				}
				g.writeStringField("markdown", ((GetMarkdownResult)value).markdown);
				if (!collapse)
				{
					g.writeEndObject();
				}
			}

			// An absent markdown takes the parameterless constructor's empty text.
			public override object deserialize(global::com.fasterxml.jackson.core.JsonParser p, bool collapse)
			{
				if (!collapse)
				{
					expectStartObject(p);
				}
				string markdown = new GetMarkdownResult().markdown;
				for (string field; (field = readFieldName(p)) != null;)
				{
					if (field == "markdown")
					{
						markdown = readString(p);
					}
					else
					{
						skipValue(p);
					}
				}
				if (!collapse)
				{
					expectEndObject(p);
				}
				return new GetMarkdownResult(markdown);
			}
		}
	}
}
