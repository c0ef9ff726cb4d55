namespace ch.talrinex.core.box.io.swagger.client.model
{
	/// <summary>
	/// Not in the repo: the shared link the call sets (null to remove it), as File carries it.
	/// </summary>
	public class FoldersFolderIdremoveSharedLinkBody : global::java.lang.Object
	{
		[global::com.fasterxml.jackson.annotation.JsonProperty("shared_link")]
		[global::com.fasterxml.jackson.annotation.JsonInclude("ALWAYS")]
		private FileSharedLink sharedLinkValue;

		public virtual FileSharedLink getSharedLink() => sharedLinkValue;

		public virtual void setSharedLink(FileSharedLink sharedLink)
		{
			this.sharedLinkValue = sharedLink;
		}
	}
}
