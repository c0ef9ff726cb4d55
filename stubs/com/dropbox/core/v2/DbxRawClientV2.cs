// Stand-in for the Dropbox SDK's DbxRawClientV2: calls an RPC route as an HTTP POST with a JSON body and reads the JSON reply.
namespace com.dropbox.core.v2
{
	public class DbxRawClientV2 : global::java.lang.Object
	{
		private static readonly global::System.Net.Http.HttpClient http = new global::System.Net.Http.HttpClient();

		private readonly string host;

		// host: the API server's base address, such as http://127.0.0.1:8080.
		public DbxRawClientV2(string host)
		{
			this.host = host.TrimEnd('/');
		}

		// 200 carries the result, 409 the route's error value in an {"error_summary", "error"} envelope.
		public virtual object rpcStyle(string path, object arg, global::com.dropbox.core.stone.StoneSerializer argSerializer, global::com.dropbox.core.stone.StoneSerializer responseSerializer, global::com.dropbox.core.stone.StoneSerializer errorSerializer)
		{
			// Unlike the SDK, which adds an Authorization header with the access token to each
			// call, this stub sends the request with no credentials.
			global::System.Net.Http.HttpRequestMessage request = new global::System.Net.Http.HttpRequestMessage(global::System.Net.Http.HttpMethod.Post, host + "/2/" + path);
			request.Content = new global::System.Net.Http.StringContent(argSerializer.serialize(arg, false), global::System.Text.Encoding.UTF8, "application/json");
			global::System.Net.Http.HttpResponseMessage response;
			string body;
			try
			{
				response = http.Send(request);
				body = new global::System.IO.StreamReader(response.Content.ReadAsStream(), global::System.Text.Encoding.UTF8).ReadToEnd();
			}
			catch (global::System.Net.Http.HttpRequestException e)
			{
				throw new global::com.dropbox.core.DbxException("Network error calling " + path + ": " + e.Message, e);
			}
			string requestId = response.Headers.TryGetValues("X-Dropbox-Request-Id", out var ids) ? string.Join(",", ids) : null;
			if (response.StatusCode == global::System.Net.HttpStatusCode.OK)
			{
				return responseSerializer.deserialize(body);
			}
			if (response.StatusCode == global::System.Net.HttpStatusCode.Conflict)
			{
				using global::System.Text.Json.JsonDocument envelope = global::System.Text.Json.JsonDocument.Parse(body);
				object errorValue = errorSerializer.deserialize(envelope.RootElement.GetProperty("error").GetRawText());
				string summary = envelope.RootElement.TryGetProperty("error_summary", out var s) ? s.GetString() : null;
				throw new global::com.dropbox.core.DbxApiException(requestId, "Exception in " + path + ": " + summary, errorValue);
			}
			// Any other status, 401 or 429 included, ends as a plain DbxException here, where the
			// SDK throws a matching subclass.
			throw new global::com.dropbox.core.DbxException("HTTP " + (int)response.StatusCode + " from " + path + ": " + body);
		}
	}
}
