// Stand-in for the Dropbox SDK's GetMarkdownAsyncError.Serializer: the struct {"error_code": ..., "error_details": {...}}, details left out when null.
namespace com.dropbox.core.v2.riviera
{
	public partial class GetMarkdownAsyncError
	{
		internal class Serializer : global::com.dropbox.core.stone.StructSerializer
		{
			public static readonly Serializer INSTANCE = new Serializer();

			public override void serialize(object value, global::com.fasterxml.jackson.core.JsonGenerator g, bool collapse)
			{
				GetMarkdownAsyncError error = (GetMarkdownAsyncError)value;
				if (!collapse)
				{
					g.writeStartObject();
				}
				g.writeFieldName("error_code");
				ErrorCode.Serializer.INSTANCE.serialize(error.errorCode, g);
				if (error.errorDetails != null)
				{
					// MarkdownConversionApiV2Error holds no fields here.
					g.writeFieldName("error_details");
					g.writeStartObject();
					g.writeEndObject();
				}
				if (!collapse)
				{
					g.writeEndObject();
				}
			}

			public override object deserialize(global::com.fasterxml.jackson.core.JsonParser p, bool collapse)
			{
				if (!collapse)
				{
					expectStartObject(p);
				}
				Builder builder = newBuilder();
				for (string field; (field = readFieldName(p)) != null;)
				{
					if (field == "error_code")
					{
						builder.withErrorCode((ErrorCode)ErrorCode.Serializer.INSTANCE.deserialize(p));
					}
					else if (field == "error_details" && !readNull(p))
					{
						// The details' content is passed over, so any fields the server sends in
						// them are lost on reading.
						skipValue(p);
						builder.withErrorDetails(new MarkdownConversionApiV2Error());
					}
					else if (field != "error_details")
					{
						skipValue(p);
					}
				}
				if (!collapse)
				{
					expectEndObject(p);
				}
				return builder.build();
			}
		}
	}
}
