namespace ch.talrinex.core.evnerio.io.swagger.client
{
	/// <summary>
	/// The evnerio client over the shared ApiClientBase. Its calls name "token", an API key sent in the header of that name.
	/// </summary>
	public class ApiClient : global::ch.talrinex.core.swagger.client.ApiClientBase
	{
		public ApiClient()
		{
			authentications.put("token", new global::ch.talrinex.core.swagger.client.auth.ApiKeyAuth("header", "token"));
		}

		protected override global::System.Exception newApiException(int code, string message, global::java.util.Map responseHeaders, string responseBody)
		{
			return new ApiException(code, message, responseHeaders, responseBody);
		}
	}
}
