namespace ch.talrinex.core.brick.io.swagger.client.model
{
	/// <summary>
	/// Not in the repo: the folder path the calls take.
	/// </summary>
	public class RequestsBody : global::java.lang.Object
	{
		[global::com.fasterxml.jackson.annotation.JsonProperty("path")]
		private string pathValue;

		public virtual string getPath() => pathValue;

		public virtual void setPath(string path)
		{
			this.pathValue = path;
		}
	}
}
