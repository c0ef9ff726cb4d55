// Stand-in for the Dropbox SDK's DbxAppRivieraRequests: the riviera routes that start markdown and transcript jobs, their builders, and the routes that check a started job.
namespace com.dropbox.core.v2.riviera
{
	public class DbxAppRivieraRequests : global::java.lang.Object
	{
		private readonly global::com.dropbox.core.v2.DbxRawClientV2 client;

		public DbxAppRivieraRequests(global::com.dropbox.core.v2.DbxRawClientV2 client)
		{
			this.client = client;
		}

		// A refused start throws DbxApiException with the ContentApiV2Error the server sent.
		public virtual global::com.dropbox.core.v2.@async.LaunchResultBase getMarkdownAsync(GetMarkdownArgs arg)
		{
			return (global::com.dropbox.core.v2.@async.LaunchResultBase)client.rpcStyle("riviera/get_markdown_async", arg, GetMarkdownArgs.Serializer.INSTANCE, global::com.dropbox.core.v2.@async.LaunchResultBase.Serializer.INSTANCE, ContentApiV2Error.Serializer.INSTANCE);
		}

		public virtual global::com.dropbox.core.v2.@async.LaunchResultBase getTranscriptAsync(GetTranscriptArgs arg)
		{
			return (global::com.dropbox.core.v2.@async.LaunchResultBase)client.rpcStyle("riviera/get_transcript_async", arg, GetTranscriptArgs.Serializer.INSTANCE, global::com.dropbox.core.v2.@async.LaunchResultBase.Serializer.INSTANCE, ContentApiV2Error.Serializer.INSTANCE);
		}

		public virtual DbxAppGetMarkdownAsyncBuilder getMarkdownAsyncBuilder(FileIdOrUrl fileIdOrUrl)
		{
			return new DbxAppGetMarkdownAsyncBuilder(this, GetMarkdownArgs.newBuilder().withFileIdOrUrl(fileIdOrUrl));
		}

		public virtual DbxAppGetTranscriptAsyncBuilder getTranscriptAsyncBuilder(FileIdOrUrl fileIdOrUrl)
		{
			return new DbxAppGetTranscriptAsyncBuilder(this, GetTranscriptArgs.newBuilder().withFileIdOrUrl(fileIdOrUrl));
		}

		// An unknown job id throws DbxApiException whose error value is the tag the server sent (such as "invalid_async_job_id").
		public virtual GetTranscriptAsyncCheckResult getTranscriptAsyncCheck(string asyncJobId)
		{
			return (GetTranscriptAsyncCheckResult)client.rpcStyle("riviera/get_transcript_async/check", asyncJobId, PollSerializer.INSTANCE, GetTranscriptAsyncCheckResult.Serializer.INSTANCE, PollSerializer.INSTANCE);
		}

		// The finished markdown, or null while the job is in progress; a failed job throws DbxApiException with its GetMarkdownAsyncError.
		public virtual GetMarkdownResult getMarkdownAsyncCheck(string asyncJobId)
		{
			object result = client.rpcStyle("riviera/get_markdown_async/check", asyncJobId, PollSerializer.INSTANCE, MarkdownCheckSerializer.INSTANCE, PollSerializer.INSTANCE);
			if (result is GetMarkdownAsyncError error)
			{
				throw new global::com.dropbox.core.DbxApiException(null, "Markdown job " + asyncJobId + " failed", error);
			}
			return (GetMarkdownResult)result;
		}

		// The check routes' argument {"async_job_id": ...}, and their error read as its tag.
		private sealed class PollSerializer : global::com.dropbox.core.stone.UnionSerializer
		{
			public static readonly PollSerializer INSTANCE = new PollSerializer();

			public override void serialize(object value, global::com.fasterxml.jackson.core.JsonGenerator g)
			{
				g.writeStartObject();
				g.writeStringField("async_job_id", (string)value);
				g.writeEndObject();
			}

			public override object deserialize(global::com.fasterxml.jackson.core.JsonParser p)
			{
				bool collapsed = isCollapsed(p);
				string tag = readTag(p);
				endUnion(p, collapsed);
				return tag;
			}
		}

		// The markdown check's union: in_progress (null), complete (GetMarkdownResult) or failed (GetMarkdownAsyncError), their fields beside the tag.
		private sealed class MarkdownCheckSerializer : global::com.dropbox.core.stone.UnionSerializer
		{
			public static readonly MarkdownCheckSerializer INSTANCE = new MarkdownCheckSerializer();

			public override object deserialize(global::com.fasterxml.jackson.core.JsonParser p)
			{
				bool collapsed = isCollapsed(p);
				string tag = readTag(p);
				object result = tag switch
				{
					"in_progress" => null,
					"complete" => GetMarkdownResult.Serializer.INSTANCE.deserialize(p, true),
					"failed" => GetMarkdownAsyncError.Serializer.INSTANCE.deserialize(p, true),
					_ => throw new global::com.fasterxml.jackson.core.JsonParseException(p, "Unknown tag: " + tag),
				};
				endUnion(p, collapsed);
				return result;
			}
		}
	}
}
