// Stand-in for the markdown argument builder the callers name cdw: collects GetMarkdownArgs.
public class cdw : global::java.lang.Object
{
	private global::com.dropbox.core.v2.riviera.FileIdOrUrl fileIdOrUrl;

	private global::java.lang.Boolean enableOcr;

	private global::java.lang.Boolean embedImages;

	public virtual cdw withFileIdOrUrl(global::com.dropbox.core.v2.riviera.FileIdOrUrl fileIdOrUrl)
	{
		this.fileIdOrUrl = fileIdOrUrl;
		return this;
	}

	public virtual cdw withEnableOcr(global::java.lang.Boolean enableOcr)
	{
		this.enableOcr = enableOcr;
		return this;
	}

	public virtual cdw withEmbedImages(global::java.lang.Boolean embedImages)
	{
		this.embedImages = embedImages;
		return this;
	}

	public virtual global::com.dropbox.core.v2.riviera.GetMarkdownArgs build()
	{
		return new global::com.dropbox.core.v2.riviera.GetMarkdownArgs(fileIdOrUrl, enableOcr, embedImages);
	}
}
