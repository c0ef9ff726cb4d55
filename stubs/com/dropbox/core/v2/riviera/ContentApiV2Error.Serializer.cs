// Stand-in for the Dropbox SDK's ContentApiV2Error.Serializer: the union's tag in lower case, a text value under the tag's own name; an unknown tag reads as OTHER.
namespace com.dropbox.core.v2.riviera
{
	public sealed partial class ContentApiV2Error
	{
		internal class Serializer : global::com.dropbox.core.stone.UnionSerializer
		{
			public static readonly Serializer INSTANCE = new Serializer();

			public override void serialize(object value, global::com.fasterxml.jackson.core.JsonGenerator g)
			{
				ContentApiV2Error error = (ContentApiV2Error)value;
				string tag = error.tag().name().ToLowerInvariant();
				if (error.isServerError() || error.isUserError())
				{
					g.writeStartObject();
					writeTag(tag, g);
					g.writeStringField(tag, error.isServerError() ? error.getServerErrorValue() : error.getUserErrorValue());
					g.writeEndObject();
				}
				else if (error.isMediaDurationError())
				{
					// MediaDurationError holds no fields here.
					g.writeStartObject();
					writeTag(tag, g);
					g.writeEndObject();
				}
				else
				{
					g.writeString(tag);
				}
			}

			public override object deserialize(global::com.fasterxml.jackson.core.JsonParser p)
			{
				bool collapsed = isCollapsed(p);
				string tag = readTag(p);
				ContentApiV2Error error;
				switch (tag)
				{
				case "server_error":
				case "user_error":
					if (collapsed || readFieldName(p) != tag)
					{
						throw new global::com.fasterxml.jackson.core.JsonParseException(p, "Required field \"" + tag + "\" missing.");
					}
					string text = readString(p);
					error = tag == "server_error" ? serverError(text) : userError(text);
					break;
				case "media_duration_error":
					error = mediaDurationError(new MediaDurationError());
					break;
				case "no_audio_error":
					error = NO_AUDIO_ERROR;
					break;
				case "link_download_disabled_error":
					error = LINK_DOWNLOAD_DISABLED_ERROR;
					break;
				case "shared_link_password_protected":
					error = SHARED_LINK_PASSWORD_PROTECTED;
					break;
				case "limit_exceeded_error":
					error = LIMIT_EXCEEDED_ERROR;
					break;
				default:
					error = OTHER;
					break;
				}
				endUnion(p, collapsed);
				return error;
			}
		}
	}
}
