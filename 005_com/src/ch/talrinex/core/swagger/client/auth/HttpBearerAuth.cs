namespace ch.talrinex.core.swagger.client.auth
{
	/// <summary>
	/// A bearer token in the Authorization header; nothing is sent until a token is set. The
	/// clients also use it for an OAuth2 access token, which travels the same way.
	/// </summary>
	public class HttpBearerAuth : global::java.lang.Object, Authentication
	{
		private string bearerToken;

		public virtual void setBearerToken(string bearerToken)
		{
			this.bearerToken = bearerToken;
		}

		public virtual void applyToParams(global::java.util.List queryParams, global::java.util.Map headerParams)
		{
			if (bearerToken != null)
			{
				headerParams.put("Authorization", "Bearer " + bearerToken);
			}
		}
	}
}
