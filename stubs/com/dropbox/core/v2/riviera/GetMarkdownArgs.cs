// Stand-in for the Dropbox SDK's GetMarkdownArgs: what a markdown job converts, as the struct {"file_id_or_url", "enable_ocr", "embed_images"}; its Builder collects them.
namespace com.dropbox.core.v2.riviera
{
	public class GetMarkdownArgs : global::java.lang.Object
	{
		protected internal readonly FileIdOrUrl fileIdOrUrl;

		protected internal readonly global::java.lang.Boolean enableOcr;

		protected internal readonly global::java.lang.Boolean embedImages;

		/// <summary>
		/// This stub accepts a null fileIdOrUrl, and its serializer then leaves the field out; the
		/// SDK's constructor throws IllegalArgumentException on null, and its newBuilder takes the
		/// file as an argument.
		/// </summary>
		public GetMarkdownArgs(FileIdOrUrl fileIdOrUrl, global::java.lang.Boolean enableOcr, global::java.lang.Boolean embedImages)
		{
			this.fileIdOrUrl = fileIdOrUrl;
			this.enableOcr = enableOcr;
			this.embedImages = embedImages;
		}

		public static Builder newBuilder()
		{
			return new Builder();
		}

		public class Builder : global::java.lang.Object
		{
			private FileIdOrUrl fileIdOrUrl;

			private global::java.lang.Boolean enableOcr;

			private global::java.lang.Boolean embedImages;

			public virtual Builder withFileIdOrUrl(FileIdOrUrl fileIdOrUrl)
			{
				this.fileIdOrUrl = fileIdOrUrl;
				return this;
			}

			public virtual Builder withEnableOcr(global::java.lang.Boolean enableOcr)
			{
				this.enableOcr = enableOcr;
				return this;
			}

			public virtual Builder withEmbedImages(global::java.lang.Boolean embedImages)
			{
				this.embedImages = embedImages;
				return this;
			}

			public virtual GetMarkdownArgs build()
			{
				return new GetMarkdownArgs(fileIdOrUrl, enableOcr, embedImages);
			}
		}

		internal class Serializer : global::com.dropbox.core.stone.StructSerializer
		{
			public static readonly Serializer INSTANCE = new Serializer();

			public override void serialize(object value, global::com.fasterxml.jackson.core.JsonGenerator g, bool collapse)
			{
				GetMarkdownArgs args = (GetMarkdownArgs)value;
				if (!collapse)
				{
					g.writeStartObject();
				}
				if (args.fileIdOrUrl != null)
				{
					g.writeFieldName("file_id_or_url");
					FileIdOrUrl.Serializer.INSTANCE.serialize(args.fileIdOrUrl, g);
				}
				if (args.enableOcr != null)
				{
					g.writeFieldName("enable_ocr");
					g.writeBoolean(args.enableOcr.booleanValue());
				}
				if (args.embedImages != null)
				{
					g.writeFieldName("embed_images");
					g.writeBoolean(args.embedImages.booleanValue());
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
				FileIdOrUrl fileIdOrUrl = null;
				global::java.lang.Boolean enableOcr = null;
				global::java.lang.Boolean embedImages = null;
				for (string field; (field = readFieldName(p)) != null;)
				{
					switch (field)
					{
					case "file_id_or_url":
						// A null or absent file_id_or_url reads as null here, where the SDK's
						// reader fails on the missing required field.
						fileIdOrUrl = readNull(p) ? null : (FileIdOrUrl)FileIdOrUrl.Serializer.INSTANCE.deserialize(p);
						break;
					case "enable_ocr":
						enableOcr = readNull(p) ? null : global::java.lang.Boolean.valueOf(readBoolean(p));
						break;
					case "embed_images":
						embedImages = readNull(p) ? null : global::java.lang.Boolean.valueOf(readBoolean(p));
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
				return new GetMarkdownArgs(fileIdOrUrl, enableOcr, embedImages);
			}
		}
	}
}
