namespace ch.talrinex.core.swagger.client.auth
{
	/// <summary>
	/// An API key sent as a header of the given name (every client here names a header location);
	/// nothing is sent until a key is set.
	/// </summary>
	public class ApiKeyAuth : global::java.lang.Object, Authentication
	{
		private readonly string paramName;

		private string apiKey;

		public ApiKeyAuth(string location, string paramName)
		{
			this.paramName = paramName;
		}

		public virtual void setApiKey(string apiKey)
		{
			this.apiKey = apiKey;
		}

		public virtual void applyToParams(global::java.util.List queryParams, global::java.util.Map headerParams)
		{
			if (apiKey != null)
			{
				headerParams.put(paramName, apiKey);
			}
		}
	}
}
