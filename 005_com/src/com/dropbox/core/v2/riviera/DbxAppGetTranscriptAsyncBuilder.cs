/*
 * Collects the optional arguments of a get-transcript request through chained setters and then
 * launches the request on a client. Each of the four with-methods forwards its value to a wrapped
 * GetTranscriptArgs.Builder and returns this for chaining, and start() builds the arguments and
 * hands them to the client's getTranscriptAsync.
 */
namespace com.dropbox.core.v2.riviera
{
	public class DbxAppGetTranscriptAsyncBuilder : global::java.lang.Object
	{
		private readonly global::com.dropbox.core.v2.riviera.DbxAppRivieraRequests _client;

		private readonly global::com.dropbox.core.v2.riviera.GetTranscriptArgs.Builder _builder;

		[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 135, 130, 105, 103, 145, 104, 103, 145, 104 })]
		internal DbxAppGetTranscriptAsyncBuilder(global::com.dropbox.core.v2.riviera.DbxAppRivieraRequests _client, global::com.dropbox.core.v2.riviera.GetTranscriptArgs.Builder _builder)
		{
			if (_client == null)
			{
				global::java.lang.Throwable.__n350b49d78442d68bfb57f494();
				throw new global::java.lang.NullPointerException("_client");
			}
			this._client = _client;
			if (_builder == null)
			{
				global::java.lang.Throwable.__n350b49d78442d68bfb57f494();
				throw new global::java.lang.NullPointerException("_builder");
			}
			this._builder = _builder;
		}

		[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 126, 98, 110 })]
		public virtual global::com.dropbox.core.v2.riviera.DbxAppGetTranscriptAsyncBuilder withFileIdOrUrl(global::com.dropbox.core.v2.riviera.FileIdOrUrl fileIdOrUrl)
		{
			// Returns this so further setters can be chained before start().
			_builder.withFileIdOrUrl(fileIdOrUrl);
			return this;
		}

		[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 120, 66, 110 })]
		public virtual global::com.dropbox.core.v2.riviera.DbxAppGetTranscriptAsyncBuilder withTimestampLevel(global::com.dropbox.core.v2.riviera.TimestampLevel timestampLevel)
		{
			_builder.withTimestampLevel(timestampLevel);
			return this;
		}

		[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 115, 98, 110 })]
		public virtual global::com.dropbox.core.v2.riviera.DbxAppGetTranscriptAsyncBuilder withIncludedSpecialWords(global::System.String includedSpecialWords)
		{
			// No check is made here; the string goes to the wrapped builder exactly as given, and
			// the same holds for audioLanguage below.
			_builder.withIncludedSpecialWords(includedSpecialWords);
			return this;
		}

		[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 110, 162, 110 })]
		public virtual global::com.dropbox.core.v2.riviera.DbxAppGetTranscriptAsyncBuilder withAudioLanguage(global::System.String audioLanguage)
		{
			_builder.withAudioLanguage(audioLanguage);
			return this;
		}

		[global::IKVM.Attributes.Throws("com.dropbox.core.DbxApiException", "com.dropbox.core.DbxException")]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 108, 162, 109 })]
		public virtual global::com.dropbox.core.v2.@async.LaunchResultBase start()
		{
			global::com.dropbox.core.v2.riviera.GetTranscriptArgs args = _builder.build();
			return _client.getTranscriptAsync(args);
		}
	}
}
