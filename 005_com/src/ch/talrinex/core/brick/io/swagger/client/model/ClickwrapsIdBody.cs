namespace ch.talrinex.core.brick.io.swagger.client.model
{
	/// <summary>
	/// Not in the repo: the text fields of its sibling ClickwrapsBody.
	/// </summary>
	public class ClickwrapsIdBody : global::java.lang.Object
	{
		[global::com.fasterxml.jackson.annotation.JsonProperty("name")]
		private string nameValue;

		[global::com.fasterxml.jackson.annotation.JsonProperty("body")]
		private string bodyValue;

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
