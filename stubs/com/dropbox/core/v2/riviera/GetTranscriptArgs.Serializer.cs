// Stand-in for the Dropbox SDK's GetTranscriptArgs.Serializer: the struct's fields as JSON, named after its builder.
namespace com.dropbox.core.v2.riviera
{
	public partial class GetTranscriptArgs
	{
		internal class Serializer : global::com.dropbox.core.stone.StructSerializer
		{
			public static readonly Serializer INSTANCE = new Serializer();

			public override void serialize(object value, global::com.fasterxml.jackson.core.JsonGenerator g, bool collapse)
			{
				GetTranscriptArgs args = (GetTranscriptArgs)value;
				if (!collapse)
				{
					g.writeStartObject();
				}
				if (args.fileIdOrUrl != null)
				{
					g.writeFieldName("file_id_or_url");
					FileIdOrUrl.Serializer.INSTANCE.serialize(args.fileIdOrUrl, g);
				}
				g.writeFieldName("timestamp_level");
				TimestampLevel.Serializer.INSTANCE.serialize(args.timestampLevel, g);
				g.writeStringField("included_special_words", args.includedSpecialWords);
				g.writeStringField("audio_language", args.audioLanguage);
				if (!collapse)
				{
					g.writeEndObject();
				}
			}

			// Absent fields take the defaults of the parameterless constructor.
			public override object deserialize(global::com.fasterxml.jackson.core.JsonParser p, bool collapse)
			{
				if (!collapse)
				{
					expectStartObject(p);
				}
				GetTranscriptArgs defaults = new GetTranscriptArgs();
				FileIdOrUrl fileIdOrUrl = defaults.fileIdOrUrl;
				TimestampLevel timestampLevel = defaults.timestampLevel;
				string includedSpecialWords = defaults.includedSpecialWords;
				string audioLanguage = defaults.audioLanguage;
				for (string field; (field = readFieldName(p)) != null;)
				{
					switch (field)
					{
					case "file_id_or_url":
						// A null or absent file_id_or_url is kept as null here, where the SDK's
						// reader fails on the missing required field.
						fileIdOrUrl = readNull(p) ? null : (FileIdOrUrl)FileIdOrUrl.Serializer.INSTANCE.deserialize(p);
						break;
					case "timestamp_level":
						timestampLevel = (TimestampLevel)TimestampLevel.Serializer.INSTANCE.deserialize(p);
						break;
					case "included_special_words":
						includedSpecialWords = readString(p);
						break;
					case "audio_language":
						audioLanguage = readString(p);
						break;
					default:
						skipValue(p);
						break;
					}
				}
				if (!collapse)
				{
					expectEndObject(p);
				}
				return new GetTranscriptArgs(fileIdOrUrl, timestampLevel, includedSpecialWords, audioLanguage);
			}
		}
	}
}
