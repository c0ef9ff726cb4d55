namespace ch.talrinex.core.brick.io.swagger.client
{
	/// <summary>
	/// The brick client over the shared ApiClientBase. Its calls name no authentication.
	/// </summary>
	public class ApiClient : global::ch.talrinex.core.swagger.client.ApiClientBase
	{
		protected override global::System.Exception newApiException(int code, string message, global::java.util.Map responseHeaders, string responseBody)
		{
			return new ApiException(code, message, responseHeaders, responseBody);
		}
	}
}
