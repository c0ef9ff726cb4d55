namespace ch.talrinex.core.brick.io.swagger.client.model
{
	/// <summary>
	/// Not in the repo: the id the calls take and the text fields of ClickwrapsBody.
	/// </summary>
	public class ClickwrapEntity : global::java.lang.Object
	{
		[global::com.fasterxml.jackson.annotation.JsonProperty("id")]
		private global::java.lang.Integer idValue;

		[global::com.fasterxml.jackson.annotation.JsonProperty("name")]
		private string nameValue;

		[global::com.fasterxml.jackson.annotation.JsonProperty("body")]
		private string bodyValue;

		public virtual global::java.lang.Integer getId() => idValue;

		public virtual void setId(global::java.lang.Integer id)
		{
			this.idValue = id;
		}

		public virtual string getName() => nameValue;

		public virtual void setName(string name)
		{
			this.nameValue = name;
		}

		public virtual string getBody() => bodyValue;

		public virtual void setBody(string body)
		{
			this.bodyValue = body;
		}
	}
}
