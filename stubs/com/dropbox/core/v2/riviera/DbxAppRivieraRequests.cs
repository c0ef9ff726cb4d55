// Stand-in for the Dropbox SDK's DbxAppRivieraRequests: the riviera routes that start markdown and transcript jobs.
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
	}
}
