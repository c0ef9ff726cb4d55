// Stand-in for the six storage services' REST servers (box, brick, eue, evnerio, sds, storegate): an in-memory JSON resource store over HTTP on 127.0.0.1 at a free port.
namespace servers
{
	using System.Collections.Generic;
	using System.Net;
	using System.Text.Json.Nodes;

	/// <summary>
	/// Resources are JSON values kept by URL path (the query is not part of the address).
	/// GET answers the value stored at the path, or, when none is but values are stored one
	/// segment below it, the array of those (a list path); else 404. POST to a stored object
	/// merges the body into it; otherwise it creates a new resource one segment below, named by
	/// a fresh number that also goes in as "id" (a list body is kept under "items"; a multipart
	/// body creates one resource per file part, with its name, size and the text fields, and the
	/// answer is the array of them). PUT and PATCH merge the body's properties into the object at
	/// the path, creating it if missing. DELETE removes the path and all below it, or answers 404.
	/// Every answer comes from what was stored.
	/// </summary>
	public sealed class JsonResourceServer : global::System.IDisposable
	{
		private readonly HttpListener listener = new HttpListener();

		private readonly List<KeyValuePair<string, JsonNode>> store = new List<KeyValuePair<string, JsonNode>>();

		private readonly string baseUrl;

		private long nextId = 1;

		private string lastRequest;

		private global::System.Collections.Specialized.NameValueCollection lastHeaders;

		public JsonResourceServer()
		{
			global::System.Net.Sockets.TcpListener probe = new global::System.Net.Sockets.TcpListener(IPAddress.Loopback, 0);
			probe.Start();
			int port = ((IPEndPoint)probe.LocalEndpoint).Port;
			probe.Stop();
			baseUrl = "http://127.0.0.1:" + port;
			listener.Prefixes.Add(baseUrl + "/");
			listener.Start();
			new global::System.Threading.Thread(serve) { IsBackground = true }.Start();
		}

		public string getBaseUrl() => baseUrl;

		/// <summary>Stores a JSON value at a path, as data the service already holds.</summary>
		public void put(string path, string json)
		{
			lock (store)
			{
				set(path.TrimEnd('/'), JsonNode.Parse(json));
			}
		}

		/// <summary>The JSON stored at a path, or null.</summary>
		public string get(string path)
		{
			lock (store)
			{
				return find(path.TrimEnd('/'))?.ToJsonString();
			}
		}

		/// <summary>The method, path and query of the last request, as received.</summary>
		public string getLastRequest() => lastRequest;

		/// <summary>A header of the last request, as received.</summary>
		public string getLastHeader(string name) => lastHeaders?[name];

		public void Dispose()
		{
			listener.Close();
		}

		private void serve()
		{
			while (listener.IsListening)
			{
				HttpListenerContext context;
				try
				{
					context = listener.GetContext();
				}
				catch (global::System.Exception)
				{
					return;
				}
				global::System.Threading.ThreadPool.QueueUserWorkItem(_ => answer(context));
			}
		}

		private void answer(HttpListenerContext context)
		{
			HttpListenerRequest request = context.Request;
			string path = request.Url.AbsolutePath.TrimEnd('/');
			lastRequest = request.HttpMethod + " " + request.RawUrl;
			lastHeaders = request.Headers;
			int status;
			JsonNode reply;
			try
			{
				byte[] body;
				using (global::System.IO.MemoryStream buffer = new global::System.IO.MemoryStream())
				{
					request.InputStream.CopyTo(buffer);
					body = buffer.ToArray();
				}
				lock (store)
				{
					(status, reply) = request.HttpMethod switch
					{
						"GET" => read(path),
						"POST" => request.ContentType != null && request.ContentType.StartsWith("multipart/form-data") ? upload(path, body, request.ContentType) : post(path, parse(body)),
						"PUT" or "PATCH" => (200, merge(path, parse(body))),
						"DELETE" => delete(path),
						_ => (405, error(405, request.HttpMethod + " is not supported"))
					};
				}
			}
			catch (global::System.Text.Json.JsonException e)
			{
				(status, reply) = (400, error(400, e.Message));
			}
			HttpListenerResponse response = context.Response;
			response.StatusCode = status;
			if (reply != null)
			{
				byte[] bytes = global::System.Text.Encoding.UTF8.GetBytes(reply.ToJsonString());
				response.ContentType = "application/json";
				response.ContentLength64 = bytes.Length;
				response.OutputStream.Write(bytes, 0, bytes.Length);
			}
			response.Close();
		}

		private static JsonNode parse(byte[] body) => body.Length == 0 ? null : JsonNode.Parse(body);

		private static JsonNode error(int status, string message) => new JsonObject { ["status"] = status, ["message"] = message };

		private (int, JsonNode) read(string path)
		{
			JsonNode value = find(path);
			if (value != null)
			{
				return (200, value.DeepClone());
			}
			JsonArray items = new JsonArray();
			foreach (KeyValuePair<string, JsonNode> entry in store)
			{
				if (isChild(path, entry.Key))
				{
					items.Add(entry.Value.DeepClone());
				}
			}
			return items.Count > 0 ? (200, items) : (404, error(404, "No resource at " + path));
		}

		private (int, JsonNode) post(string path, JsonNode body)
		{
			if (find(path) is JsonObject && body is JsonObject)
			{
				return (200, merge(path, body));
			}
			return (201, create(path, body is JsonObject o ? o : new JsonObject { ["items"] = body }).DeepClone());
		}

		private JsonObject create(string path, JsonObject value)
		{
			long id = nextId++;
			if (value["id"] == null)
			{
				value["id"] = id;
			}
			set(path + "/" + id, value);
			return value;
		}

		private JsonNode merge(string path, JsonNode body)
		{
			JsonObject target = find(path) as JsonObject ?? new JsonObject();
			if (body is JsonObject properties)
			{
				foreach (KeyValuePair<string, JsonNode> property in properties)
				{
					target[property.Key] = property.Value?.DeepClone();
				}
			}
			set(path, target);
			return target.DeepClone();
		}

		private (int, JsonNode) delete(string path)
		{
			int removed = store.RemoveAll(e => e.Key == path || e.Key.StartsWith(path + "/"));
			return removed > 0 ? (204, null) : (404, error(404, "No resource at " + path));
		}

		/// <summary>One new resource per file part: its field, file name and size, and the text fields sent with it.</summary>
		private (int, JsonNode) upload(string path, byte[] body, string contentType)
		{
			string boundary = "--" + contentType.Substring(contentType.IndexOf("boundary=") + 9).Trim('"');
			JsonObject fields = new JsonObject();
			List<JsonObject> files = new List<JsonObject>();
			string text = global::System.Text.Encoding.Latin1.GetString(body);
			foreach (string part in text.Split(boundary))
			{
				int split = part.IndexOf("\r\n\r\n");
				if (split < 0)
				{
					continue;
				}
				string headers = part.Substring(0, split);
				string content = part.Substring(split + 4, part.Length - split - 4 - (part.EndsWith("\r\n") ? 2 : 0));
				string name = global::System.Text.RegularExpressions.Regex.Match(headers, "name=\"?([^\";\r\n]*)").Groups[1].Value;
				global::System.Text.RegularExpressions.Match file = global::System.Text.RegularExpressions.Regex.Match(headers, "filename=\"?([^\";\r\n]*)");
				if (file.Success)
				{
					files.Add(new JsonObject { ["field"] = name, ["name"] = file.Groups[1].Value, ["size"] = content.Length });
				}
				else
				{
					string value = global::System.Text.Encoding.UTF8.GetString(global::System.Text.Encoding.Latin1.GetBytes(content));
					fields[name] = fields[name] switch { null => value, JsonArray a => add(a, value), JsonNode v => new JsonArray(v.DeepClone(), value) };
				}
			}
			JsonArray created = new JsonArray();
			foreach (JsonObject file in files)
			{
				foreach (KeyValuePair<string, JsonNode> field in fields)
				{
					file[field.Key] = field.Value?.DeepClone();
				}
				created.Add(create(path, file).DeepClone());
			}
			return (201, created);
		}

		private static JsonArray add(JsonArray array, string value)
		{
			array.Add(value);
			return array;
		}

		private static bool isChild(string parent, string path) => path.StartsWith(parent + "/") && path.IndexOf('/', parent.Length + 1) < 0;

		private JsonNode find(string path) => store.Find(e => e.Key == path).Value;

		private void set(string path, JsonNode value)
		{
			int index = store.FindIndex(e => e.Key == path);
			KeyValuePair<string, JsonNode> entry = new KeyValuePair<string, JsonNode>(path, value);
			if (index < 0)
			{
				store.Add(entry);
			}
			else
			{
				store[index] = entry;
			}
		}
	}
}
