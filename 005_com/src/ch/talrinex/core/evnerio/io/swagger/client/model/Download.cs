namespace ch.talrinex.core.evnerio.io.swagger.client.model
{
	/// <summary>
	/// Not in the repo: the id the calls take.
	/// </summary>
	public class Download : global::java.lang.Object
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
