/*
 * Jackson-bound permission flags of a shared link; each boxed Boolean stays null when its JSON key
 * is missing.
 */
namespace ch.talrinex.core.box.io.swagger.client.model
{
	/// <summary>
	/// Not in the repo: the fields of its sibling FolderSharedLinkPermissions.
	/// </summary>
	public class FileSharedLinkPermissions : global::java.lang.Object
	{
		[global::com.fasterxml.jackson.annotation.JsonProperty("can_download")]
		private global::java.lang.Boolean canDownloadValue;

		[global::com.fasterxml.jackson.annotation.JsonProperty("can_preview")]
		private global::java.lang.Boolean canPreviewValue;

		/// <summary>
		/// Returns null when can_download was missing, so callers must tell null apart from false.
		/// </summary>
		public virtual global::java.lang.Boolean getCanDownload() => canDownloadValue;

		public virtual void setCanDownload(global::java.lang.Boolean canDownload)
		{
			this.canDownloadValue = canDownload;
		}

		public virtual global::java.lang.Boolean getCanPreview() => canPreviewValue;

		public virtual void setCanPreview(global::java.lang.Boolean canPreview)
		{
			this.canPreviewValue = canPreview;
		}
	}
}
