namespace ch.talrinex.core.storegate.io.swagger.client.model
{
	/// <summary>
	/// Not in the repo: the share id the calls take.
	/// </summary>
	public class PublicShareInfo : global::java.lang.Object
	{
		[global::com.fasterxml.jackson.annotation.JsonProperty("id")]
		private string idValue;

		public virtual string getId() => idValue;

		public virtual void setId(string id)
		{
			this.idValue = id;
		}
	}
}
