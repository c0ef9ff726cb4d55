namespace ch.talrinex.core.swagger.client.auth
{
	/// <summary>
	/// An API key sent as a header or a query parameter of the given name; nothing is sent until
	/// a key is set.
	/// </summary>
	public class ApiKeyAuth : global::java.lang.Object, Authentication
	{
		private readonly string location;

		private readonly string paramName;

		private string apiKey;

		public ApiKeyAuth(string location, string paramName)
		{
			this.location = location;
			this.paramName = paramName;
		}

		public virtual void setApiKey(string apiKey)
		{
			this.apiKey = apiKey;
		}

		public virtual void applyToParams(global::java.util.List queryParams, global::java.util.Map headerParams)
		{
			if (apiKey == null)
			{
				return;
			}
			if (location == "query")
			{
				queryParams.add(new Pair(paramName, apiKey));
			}
			else
			{
				headerParams.put(paramName, apiKey);
			}
		}
	}
}
