// Stand-in for the Dropbox SDK's GetTranscriptResult: the transcript a finished job returns, as the struct {"transcript": ...}.
namespace com.dropbox.core.v2.riviera
{
	/// <summary>
	/// The SDK's class also overrides toString to give its JSON; this stub does not, so printing a
	/// result shows only the type name and hash.
	/// </summary>
	public class GetTranscriptResult : global::java.lang.Object
	{
		private readonly string transcript;

		public GetTranscriptResult(string transcript)
		{
			if (transcript == null)
			{
				throw new global::java.lang.IllegalArgumentException("Required value for 'transcript' is null");
			}
			this.transcript = transcript;
		}

		public virtual string getTranscript()
		{
			return transcript;
		}

		public override bool equals(object obj)
		{
			return obj != null && obj.GetType() == GetType() && transcript == ((GetTranscriptResult)obj).transcript;
		}

		public override int hashCode()
		{
			return global::java.util.Arrays.hashCode(new object[] { transcript });
		}

		internal class Serializer : global::com.dropbox.core.stone.StructSerializer
		{
			public static readonly Serializer INSTANCE = new Serializer();

			public override void serialize(object value, global::com.fasterxml.jackson.core.JsonGenerator g, bool collapse)
			{
				if (!collapse)
				{
					g.writeStartObject();
				}
				g.writeStringField("transcript", ((GetTranscriptResult)value).transcript);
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
				string transcript = null;
				for (string field; (field = readFieldName(p)) != null;)
				{
					if (field == "transcript")
					{
						transcript = readString(p);
					}
					else
					{
						skipValue(p);
					}
				}
				if (transcript == null)
				{
					throw new global::com.fasterxml.jackson.core.JsonParseException(p, "Required field \"transcript\" missing.");
				}
				if (!collapse)
				{
					expectEndObject(p);
				}
				return new GetTranscriptResult(transcript);
			}
		}
	}
}
