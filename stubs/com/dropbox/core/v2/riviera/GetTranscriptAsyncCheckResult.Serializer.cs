// Stand-in for the Dropbox SDK's GetTranscriptAsyncCheckResult.Serializer: the union's tag in lower case, the complete and failed values' fields beside it; an unknown tag reads as OTHER.
namespace com.dropbox.core.v2.riviera
{
	public sealed partial class GetTranscriptAsyncCheckResult
	{
		internal class Serializer : global::com.dropbox.core.stone.UnionSerializer
		{
			public static readonly Serializer INSTANCE = new Serializer();

			public override void serialize(object value, global::com.fasterxml.jackson.core.JsonGenerator g)
			{
				GetTranscriptAsyncCheckResult result = (GetTranscriptAsyncCheckResult)value;
				string tag = result.tag().name().ToLowerInvariant();
				if (result.isComplete())
				{
					g.writeStartObject();
					writeTag(tag, g);
					GetTranscriptResult.Serializer.INSTANCE.serialize(result.getCompleteValue(), g, true);
					g.writeEndObject();
				}
				else if (result.isFailed())
				{
					// GetTranscriptAsyncError holds no fields here.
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
				GetTranscriptAsyncCheckResult result;
				if (tag == "in_progress")
				{
					result = IN_PROGRESS;
				}
				else if (tag == "complete")
				{
					result = complete((GetTranscriptResult)GetTranscriptResult.Serializer.INSTANCE.deserialize(p, true));
				}
				else if (tag == "failed")
				{
					// Any fields sent beside the failed tag are not read here: endUnion skips them
					// and the error is built empty, whereas the Dropbox SDK's serializer reads
					// them into the GetTranscriptAsyncError.
					result = failed(new GetTranscriptAsyncError());
				}
				else
				{
					result = OTHER;
				}
				endUnion(p, collapsed);
				return result;
			}
		}
	}
}
