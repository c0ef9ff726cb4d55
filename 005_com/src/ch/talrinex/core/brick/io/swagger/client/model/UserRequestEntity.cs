namespace ch.talrinex.core.brick.io.swagger.client.model
{
	/// <summary>
	/// Not in the repo: the id the calls take.
	/// </summary>
	public class UserRequestEntity : global::java.lang.Object
	{
		[global::com.fasterxml.jackson.annotation.JsonProperty("id")]
		private global::java.lang.Integer idValue;

		public virtual global::java.lang.Integer getId() => idValue;

		public virtual void setId(global::java.lang.Integer id)
		{
			this.idValue = id;
		}
	}
}
