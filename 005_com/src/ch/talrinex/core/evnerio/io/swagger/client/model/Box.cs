namespace ch.talrinex.core.evnerio.io.swagger.client.model
{
	/// <summary>
	/// Not in the repo: the id the calls take and the name of its sibling BoxAdd.
	/// </summary>
	public class Box : global::java.lang.Object
	{
		[global::com.fasterxml.jackson.annotation.JsonProperty("id")]
		private string idValue;

		[global::com.fasterxml.jackson.annotation.JsonProperty("name")]
		private string nameValue;

		public virtual string getId() => idValue;

		public virtual void setId(string id)
		{
			this.idValue = id;
		}

		public virtual string getName() => nameValue;

		public virtual void setName(string name)
		{
			this.nameValue = name;
		}
	}
}
