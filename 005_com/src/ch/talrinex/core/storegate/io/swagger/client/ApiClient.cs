namespace ch.talrinex.core.storegate.io.swagger.client
{
	/// <summary>
	/// The storegate client over the shared ApiClientBase. Its calls name "oauth2", an OAuth2 access token sent as a bearer token.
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

		/// <summary>The calls of this client take the reply with its status and headers.</summary>
		public new ApiResponse invokeAPI(string path, string method, global::java.util.List queryParams, object body, global::java.util.Map headerParams, global::java.util.Map formParams, string accept, string contentType, string[] authNames, global::javax.ws.rs.core.GenericType returnType)
		{
			object data = invoke(path, method, queryParams, body, headerParams, formParams, accept, contentType, authNames, returnType, out int statusCode, out global::java.util.Map headers);
			return new ApiResponse(statusCode, headers, data);
		}
	}
}
