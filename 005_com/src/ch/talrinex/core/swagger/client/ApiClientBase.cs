using System.Net.Http;

namespace ch.talrinex.core.swagger.client
{
	/// <summary>
	/// The HTTP side shared by the six generated clients: builds each call's URL, query, headers,
	/// authentication and body, sends it through HttpClient and reads the JSON reply into the
	/// type the call asks for. Each service's ApiClient is a thin class over this one that names
	/// its authentications and its ApiException.
	/// </summary>
	public abstract class ApiClientBase : global::java.lang.Object
	{
		private static readonly HttpClient http = new HttpClient();

		private string basePath = "http://localhost";

		protected readonly global::java.util.Map authentications = new global::java.util.HashMap();

		/// <summary>The client's own ApiException, with the reply's status, headers and body.</summary>
		protected abstract global::System.Exception newApiException(int code, string message, global::java.util.Map responseHeaders, string responseBody);

		public virtual ApiClientBase setBasePath(string basePath)
		{
			this.basePath = basePath;
			return this;
		}

		public virtual global::ch.talrinex.core.swagger.client.auth.Authentication getAuthentication(string authName)
		{
			return (global::ch.talrinex.core.swagger.client.auth.Authentication)authentications.get(authName);
		}

		/// <summary>Sets the token of every bearer (and OAuth2) authentication the client has.</summary>
		public virtual void setAccessToken(string accessToken)
		{
			foreach (object auth in authentications.values().toArray())
			{
				(auth as global::ch.talrinex.core.swagger.client.auth.HttpBearerAuth)?.setBearerToken(accessToken);
			}
		}

		/// <summary>Percent-encodes a path value so it stays one segment (a space as %20).</summary>
		public virtual string escapeString(string str)
		{
			return global::System.Uri.EscapeDataString(str);
		}

		/// <summary>A parameter as text: null as "", a collection comma-joined, else its toString (ISO-8601 for a date).</summary>
		public virtual string parameterToString(object param)
		{
			if (param == null)
			{
				return "";
			}
			if (param is global::java.util.Collection collection)
			{
				return string.Join(",", global::System.Array.ConvertAll(collection.toArray(), parameterToString));
			}
			return global::java.lang.String.valueOf(param);
		}

		/// <summary>
		/// Query pairs of one parameter. A collection goes out as one pair per item under "multi",
		/// otherwise as one comma-joined pair (the "" format every other call names). A null value
		/// or a missing name gives no pair.
		/// </summary>
		public virtual global::java.util.List parameterToPairs(string collectionFormat, string name, object value)
		{
			global::java.util.List pairs = new global::java.util.ArrayList();
			if (name == null || name.Length == 0 || value == null)
			{
				return pairs;
			}
			if (!(value is global::java.util.Collection collection))
			{
				pairs.add(new Pair(name, parameterToString(value)));
				return pairs;
			}
			if (collection.isEmpty())
			{
				return pairs;
			}
			if (collectionFormat == "multi")
			{
				foreach (object item in collection.toArray())
				{
					pairs.add(new Pair(name, parameterToString(item)));
				}
				return pairs;
			}
			pairs.add(new Pair(name, parameterToString(collection)));
			return pairs;
		}

		/// <summary>"application/json", "application/json;charset=utf-8", "application/vnd.x+json", ...</summary>
		public virtual bool isJsonMime(string mime)
		{
			return mime != null && (mime == "*/*" || global::System.Text.RegularExpressions.Regex.IsMatch(mime, "(?i)^(application/json|[^;/ \t]+/[^;/ \t]+[+]json)[ \t]*(;.*)?$"));
		}

		/// <summary>The JSON type if one is offered, else all of them; null when none.</summary>
		public virtual string selectHeaderAccept(string[] accepts)
		{
			if (accepts.Length == 0)
			{
				return null;
			}
			foreach (string accept in accepts)
			{
				if (isJsonMime(accept))
				{
					return accept;
				}
			}
			return string.Join(",", accepts);
		}

		/// <summary>The JSON type if one is offered, else the first; JSON when none.</summary>
		public virtual string selectHeaderContentType(string[] contentTypes)
		{
			if (contentTypes.Length == 0)
			{
				return "application/json";
			}
			foreach (string contentType in contentTypes)
			{
				if (isJsonMime(contentType))
				{
					return contentType;
				}
			}
			return contentTypes[0];
		}

		/// <summary>
		/// Makes one call and returns the reply read as returnType (null for a call without reply
		/// type or an empty reply). A status of 300 or more raises the client's ApiException.
		/// </summary>
		public virtual object invokeAPI(string path, string method, global::java.util.List queryParams, object body, global::java.util.Map headerParams, global::java.util.Map formParams, string accept, string contentType, string[] authNames, global::javax.ws.rs.core.GenericType returnType)
		{
			return invoke(path, method, queryParams, body, headerParams, formParams, accept, contentType, authNames, returnType, out _, out _);
		}

		/// <summary>As invokeAPI, also giving the reply's status and headers (header name to a java.util.List of values).</summary>
		protected object invoke(string path, string method, global::java.util.List queryParams, object body, global::java.util.Map headerParams, global::java.util.Map formParams, string accept, string contentType, string[] authNames, global::javax.ws.rs.core.GenericType returnType, out int statusCode, out global::java.util.Map responseHeaders)
		{
			// A "#operation" suffix only tells calls on one path apart; it is not sent.
			int hash = path.IndexOf('#');
			if (hash >= 0)
			{
				path = path.Substring(0, hash);
			}
			foreach (string authName in authNames)
			{
				global::ch.talrinex.core.swagger.client.auth.Authentication auth = getAuthentication(authName) ?? throw new global::java.lang.RuntimeException("Authentication undefined: " + authName);
				auth.applyToParams(queryParams, headerParams);
			}
			global::System.Text.StringBuilder url = new global::System.Text.StringBuilder(basePath).Append(path);
			char separator = '?';
			foreach (Pair pair in queryParams.toArray())
			{
				url.Append(separator).Append(escapeString(pair.getName())).Append('=').Append(escapeString(pair.getValue()));
				separator = '&';
			}
			using HttpRequestMessage request = new HttpRequestMessage(new HttpMethod(method), url.ToString());
			request.Content = content(body, formParams, contentType);
			if (accept != null)
			{
				request.Headers.TryAddWithoutValidation("Accept", accept);
			}
			foreach (object key in headerParams.keySet().toArray())
			{
				string value = parameterToString(headerParams.get(key));
				if (!request.Headers.TryAddWithoutValidation((string)key, value) && request.Content != null)
				{
					request.Content.Headers.Remove((string)key);
					request.Content.Headers.TryAddWithoutValidation((string)key, value);
				}
			}
			using HttpResponseMessage response = http.Send(request);
			statusCode = (int)response.StatusCode;
			responseHeaders = new global::java.util.HashMap();
			foreach (global::System.Collections.Generic.KeyValuePair<string, global::System.Collections.Generic.IEnumerable<string>> header in global::System.Linq.Enumerable.Concat(response.Headers, response.Content.Headers))
			{
				global::java.util.List values = new global::java.util.ArrayList();
				foreach (string value in header.Value)
				{
					values.add(value);
				}
				responseHeaders.put(header.Key, values);
			}
			string responseBody = response.Content.ReadAsStringAsync().GetAwaiter().GetResult();
			if (statusCode >= 300)
			{
				throw newApiException(statusCode, response.ReasonPhrase, responseHeaders, responseBody);
			}
			if (returnType == null || responseBody.Length == 0)
			{
				return null;
			}
			string mediaType = response.Content.Headers.ContentType?.MediaType;
			if (returnType.getRawType() == typeof(string) && !isJsonMime(mediaType))
			{
				return responseBody;
			}
			try
			{
				return Json.deserialize(responseBody, returnType);
			}
			catch (global::System.Exception e) when (e is global::System.Text.Json.JsonException || e is global::System.InvalidOperationException || e is global::System.FormatException)
			{
				throw newApiException(statusCode, "Cannot read the reply as " + returnType.getRawType().FullName + ": " + e.Message, responseHeaders, responseBody);
			}
		}

		/// <summary>
		/// The request body: form fields as multipart (a java.io.File as a file part), otherwise the
		/// body object as JSON; none for a null body.
		/// </summary>
		private HttpContent content(object body, global::java.util.Map formParams, string contentType)
		{
			if (contentType.StartsWith("multipart/form-data", global::System.StringComparison.OrdinalIgnoreCase))
			{
				MultipartFormDataContent multipart = new MultipartFormDataContent();
				foreach (object key in formParams.keySet().toArray())
				{
					object value = formParams.get(key);
					foreach (object item in value is global::java.util.Collection c ? c.toArray() : new[] { value })
					{
						if (item is global::java.io.File file)
						{
							ByteArrayContent part = new ByteArrayContent(global::System.IO.File.ReadAllBytes(file.getPath()));
							part.Headers.ContentType = new global::System.Net.Http.Headers.MediaTypeHeaderValue("application/octet-stream");
							multipart.Add(part, (string)key, file.getName());
						}
						else
						{
							multipart.Add(new StringContent(parameterToString(item)), (string)key);
						}
					}
				}
				return multipart;
			}
			if (body == null)
			{
				return null;
			}
			StringContent json = new StringContent(Json.serialize(body), global::System.Text.Encoding.UTF8);
			json.Headers.ContentType = global::System.Net.Http.Headers.MediaTypeHeaderValue.Parse(contentType);
			return json;
		}
	}
}
