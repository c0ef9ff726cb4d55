namespace ch.talrinex.core.sds.io.swagger.client
{
	/// <summary>
	/// The sds client over the shared ApiClientBase. Its calls name "oauth2", an OAuth2 access token sent as a bearer token.
	/// </summary>
	public class ApiClient : global::ch.talrinex.core.swagger.client.ApiClientBase
	{
		public ApiClient()
		{
			authentications.put("oauth2", new global::ch.talrinex.core.swagger.client.auth.HttpBearerAuth());
		}

		protected override global::System.Exception newApiException(int code, string message, global::java.util.Map responseHeaders, string responseBody)
		{
			return new ApiException(code, message, responseHeaders, responseBody);
		}
	}
}
