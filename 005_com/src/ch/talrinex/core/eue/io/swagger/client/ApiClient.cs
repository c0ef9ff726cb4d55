namespace ch.talrinex.core.eue.io.swagger.client
{
	/// <summary>
	/// The eue client over the shared ApiClientBase. Its calls name "bearerAuth", a bearer token.
	/// </summary>
	public class ApiClient : global::ch.talrinex.core.swagger.client.ApiClientBase
	{
		public ApiClient()
		{
			authentications.put("bearerAuth", new global::ch.talrinex.core.swagger.client.auth.HttpBearerAuth());
		}

		protected override global::System.Exception newApiException(int code, string message, global::java.util.Map responseHeaders, string responseBody)
		{
			return new ApiException(code, message, responseHeaders, responseBody);
		}
	}
}
