namespace ch.talrinex.core.sds.io.swagger.client.model
{
	/// <summary>
	/// Not in the repo: the share id the calls take.
	/// </summary>
	public class DownloadShare : global::java.lang.Object
	{
		[global::com.fasterxml.jackson.annotation.JsonProperty("id")]
		private global::java.lang.Long idValue;

		public virtual global::java.lang.Long getId() => idValue;

		public virtual void setId(global::java.lang.Long id)
		{
			this.idValue = id;
		}
	}
}
