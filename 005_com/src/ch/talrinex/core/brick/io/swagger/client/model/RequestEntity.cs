namespace ch.talrinex.core.brick.io.swagger.client.model
{
	/// <summary>
	/// Not in the repo: the id and folder path the calls take.
	/// </summary>
	public class RequestEntity : global::java.lang.Object
	{
		[global::com.fasterxml.jackson.annotation.JsonProperty("id")]
		private global::java.lang.Integer idValue;

		[global::com.fasterxml.jackson.annotation.JsonProperty("path")]
		private string pathValue;

		public virtual global::java.lang.Integer getId() => idValue;

		public virtual void setId(global::java.lang.Integer id)
		{
			this.idValue = id;
		}

		public virtual string getPath() => pathValue;

		public virtual void setPath(string path)
		{
			this.pathValue = path;
		}
	}
}
