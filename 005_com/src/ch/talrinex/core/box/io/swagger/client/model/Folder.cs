/*
 * Jackson-bound folder record; the getters and setters read and write their fields directly, with
 * no checks.
 */
namespace ch.talrinex.core.box.io.swagger.client.model
{
	/// <summary>
	/// Not in the repo: the fields File has for the same shared-link calls.
	/// </summary>
	public class Folder : global::java.lang.Object
	{
		[global::com.fasterxml.jackson.annotation.JsonProperty("id")]
		private string idValue;

		[global::com.fasterxml.jackson.annotation.JsonProperty("etag")]
		private string etagValue;

		[global::com.fasterxml.jackson.annotation.JsonProperty("name")]
		private string nameValue;

		/// <summary>
		/// Same FileSharedLink type that the shared-link request bodies carry; null when the JSON
		/// has no shared_link.
		/// </summary>
		[global::com.fasterxml.jackson.annotation.JsonProperty("shared_link")]
		private FileSharedLink sharedLinkValue;

		public virtual string getId() => idValue;

		public virtual void setId(string id)
		{
			this.idValue = id;
		}

		public virtual string getEtag() => etagValue;

		public virtual void setEtag(string etag)
		{
			this.etagValue = etag;
		}

		public virtual string getName() => nameValue;

		public virtual void setName(string name)
		{
			this.nameValue = name;
		}

		public virtual FileSharedLink getSharedLink() => sharedLinkValue;

		public virtual void setSharedLink(FileSharedLink sharedLink)
		{
			this.sharedLinkValue = sharedLink;
		}
	}
}
