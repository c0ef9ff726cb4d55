/*
 * Collects the optional arguments of a get-markdown request through chained setters and then
 * launches the request on a client. Each with-method forwards its value to a wrapped
 * GetMarkdownArgs.Builder and returns this, and start() builds the arguments and hands them to the
 * client's getMarkdownAsync.
 */
namespace com.dropbox.core.v2.riviera
{
	public class DbxAppGetMarkdownAsyncBuilder : global::java.lang.Object
	{
		private readonly global::com.dropbox.core.v2.riviera.DbxAppRivieraRequests _client;

		private readonly global::com.dropbox.core.v2.riviera.GetMarkdownArgs.Builder _builder;

		[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 135, 130, 105, 103, 145, 104, 103, 145, 104 })]
		internal DbxAppGetMarkdownAsyncBuilder(global::com.dropbox.core.v2.riviera.DbxAppRivieraRequests _client, global::com.dropbox.core.v2.riviera.GetMarkdownArgs.Builder _builder)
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
		public virtual global::com.dropbox.core.v2.riviera.DbxAppGetMarkdownAsyncBuilder withFileIdOrUrl(global::com.dropbox.core.v2.riviera.FileIdOrUrl fileIdOrUrl)
		{
			// Returns this so further setters can be chained before start().
			_builder.withFileIdOrUrl(fileIdOrUrl);
			return this;
		}

		[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 122, 66, 110 })]
		public virtual global::com.dropbox.core.v2.riviera.DbxAppGetMarkdownAsyncBuilder withEnableOcr(global::java.lang.Boolean enableOcr)
		{
			_builder.withEnableOcr(enableOcr);
			return this;
		}

		[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 118, 66, 110 })]
		public virtual global::com.dropbox.core.v2.riviera.DbxAppGetMarkdownAsyncBuilder withEmbedImages(global::java.lang.Boolean embedImages)
		{
			_builder.withEmbedImages(embedImages);
			return this;
		}

		[global::IKVM.Attributes.Throws("com.dropbox.core.DbxApiException", "com.dropbox.core.DbxException")]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 116, 66, 109 })]
		public virtual global::com.dropbox.core.v2.@async.LaunchResultBase start()
		{
			global::com.dropbox.core.v2.riviera.GetMarkdownArgs args = _builder.build();
			return _client.getMarkdownAsync(args);
		}
	}
}
