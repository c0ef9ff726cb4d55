// Stand-in for the Dropbox API server's riviera routes: on 127.0.0.1 (free port), starts markdown and transcript jobs on files held in memory and answers their status.
namespace com.dropbox.core
{
	public sealed class DbxApiServer : global::System.IDisposable
	{
		private sealed class Job
		{
			public string route;

			public string arguments;

			public global::System.Threading.Tasks.Task<string> work;
		}

		private readonly global::System.Net.HttpListener listener = new global::System.Net.HttpListener();

		private readonly global::System.Collections.Concurrent.ConcurrentDictionary<string, string> files = new global::System.Collections.Concurrent.ConcurrentDictionary<string, string>();

		private readonly global::System.Collections.Concurrent.ConcurrentDictionary<string, Job> jobs = new global::System.Collections.Concurrent.ConcurrentDictionary<string, Job>();

		private int lastJob;

		public string Url { get; }

		public DbxApiServer()
		{
			global::System.Net.Sockets.TcpListener probe = new global::System.Net.Sockets.TcpListener(global::System.Net.IPAddress.Loopback, 0);
			probe.Start();
			int port = ((global::System.Net.IPEndPoint)probe.LocalEndpoint).Port;
			probe.Stop();
			// Plain HTTP on loopback, whereas the Dropbox API is served only over HTTPS.
			Url = "http://127.0.0.1:" + port;
			listener.Prefixes.Add(Url + "/");
			listener.Start();
			global::System.Threading.Tasks.Task.Run(Serve);
		}

		// A file the jobs can name by its id or link: text, standing in for a document or a recording.
		public void putFile(string fileIdOrUrl, string text)
		{
			files[fileIdOrUrl] = text;
		}

		// The JSON body that started the job.
		public string postedArguments(string asyncJobId)
		{
			return jobs.TryGetValue(asyncJobId, out Job job) ? job.arguments : null;
		}

		public void Dispose()
		{
			listener.Close();
		}

		private async global::System.Threading.Tasks.Task Serve()
		{
			while (listener.IsListening)
			{
				global::System.Net.HttpListenerContext context;
				try
				{
					context = await listener.GetContextAsync();
				}
				catch (global::System.Exception) when (!listener.IsListening)
				{
					return;
				}
				_ = global::System.Threading.Tasks.Task.Run(() => Answer(context));
			}
		}

		/// <summary>
		/// No request header is checked, unlike the Dropbox API, which answers 401 without a valid
		/// bearer token and 400 for a body not sent as application/json.
		/// </summary>
		private void Answer(global::System.Net.HttpListenerContext context)
		{
			string body = new global::System.IO.StreamReader(context.Request.InputStream, global::System.Text.Encoding.UTF8).ReadToEnd();
			int status;
			string reply;
			try
			{
				using global::System.Text.Json.JsonDocument request = global::System.Text.Json.JsonDocument.Parse(body);
				(status, reply) = Route(context.Request.HttpMethod, context.Request.Url.AbsolutePath, request.RootElement, body);
			}
			catch (global::System.Text.Json.JsonException e)
			{
				(status, reply) = (400, "Error in call: could not decode input as JSON: " + e.Message);
			}
			byte[] bytes = global::System.Text.Encoding.UTF8.GetBytes(reply);
			context.Response.StatusCode = status;
			context.Response.ContentType = status == 400 ? "text/plain; charset=utf-8" : "application/json";
			context.Response.Headers["X-Dropbox-Request-Id"] = global::System.Guid.NewGuid().ToString("N");
			context.Response.OutputStream.Write(bytes, 0, bytes.Length);
			context.Response.Close();
		}

		private (int, string) Route(string method, string path, global::System.Text.Json.JsonElement args, string body)
		{
			if (method != "POST" || args.ValueKind != global::System.Text.Json.JsonValueKind.Object)
			{
				return (400, "Error in call: expected a POST with a JSON object");
			}
			switch (path)
			{
			case "/2/riviera/get_markdown_async":
			case "/2/riviera/get_transcript_async":
				return Start(path.Substring("/2/riviera/".Length), args, body);
			case "/2/riviera/get_markdown_async/check":
			case "/2/riviera/get_transcript_async/check":
				string id = args.TryGetProperty("async_job_id", out global::System.Text.Json.JsonElement e) ? e.GetString() : null;
				if (id == null || !jobs.TryGetValue(id, out Job job) || !path.Contains(job.route))
				{
					return Error("invalid_async_job_id", null);
				}
				// A running job answers the bare JSON string "in_progress" here, where the Dropbox
				// API answers the object {".tag": "in_progress"}.
				return (200, job.work.IsCompleted ? job.work.Result : "\"in_progress\"");
			default:
				return (400, "Unknown API function: " + path);
			}
		}

		private (int, string) Start(string route, global::System.Text.Json.JsonElement args, string body)
		{
			if (!args.TryGetProperty("file_id_or_url", out global::System.Text.Json.JsonElement file) || file.ValueKind != global::System.Text.Json.JsonValueKind.Object)
			{
				return Error("user_error", "file_id_or_url is required");
			}
			string tag = file.GetProperty(".tag").GetString();
			string name = file.TryGetProperty(tag, out global::System.Text.Json.JsonElement v) ? v.GetString() : null;
			if (name == null || !files.TryGetValue(name, out string text))
			{
				return Error("user_error", "no file " + name);
			}
			if (route == "get_transcript_async" && text.Trim().Length == 0)
			{
				return Error("no_audio_error", null);
			}
			string id = "dbjid:" + global::System.Threading.Interlocked.Increment(ref lastJob);
			string words = args.TryGetProperty("included_special_words", out v) ? v.GetString() : "";
			jobs[id] = new Job
			{
				route = route,
				arguments = body,
				work = global::System.Threading.Tasks.Task.Run(() => route == "get_markdown_async" ? Complete("markdown", Markdown(text)) : Complete("transcript", Transcript(text, words)))
			};
			return (200, global::System.Text.Json.JsonSerializer.Serialize(new global::System.Collections.Generic.Dictionary<string, string> { [".tag"] = "async_job_id", ["async_job_id"] = id }));
		}

		private static string Complete(string field, string value)
		{
			return global::System.Text.Json.JsonSerializer.Serialize(new global::System.Collections.Generic.Dictionary<string, string> { [".tag"] = "complete", [field] = value });
		}

		private static (int, string) Error(string tag, string value)
		{
			global::System.Collections.Generic.Dictionary<string, string> error = new global::System.Collections.Generic.Dictionary<string, string> { [".tag"] = tag };
			if (value != null)
			{
				error[tag] = value;
			}
			return (409, global::System.Text.Json.JsonSerializer.Serialize(new global::System.Collections.Generic.Dictionary<string, object> { ["error_summary"] = tag + "/", ["error"] = error }));
		}

		// Plain text as markdown: its markdown characters escaped, its paragraphs kept.
		private static string Markdown(string text)
		{
			global::System.Text.StringBuilder sb = new global::System.Text.StringBuilder();
			foreach (char c in text.Replace("\r\n", "\n"))
			{
				if ("\\`*_[]#".IndexOf(c) >= 0)
				{
					sb.Append('\\');
				}
				sb.Append(c);
			}
			return sb.ToString();
		}

		// The recording's words, one sentence a paragraph, with the special words spelt as given.
		private static string Transcript(string text, string specialWords)
		{
			string[] special = specialWords.Split(',', global::System.StringSplitOptions.RemoveEmptyEntries | global::System.StringSplitOptions.TrimEntries);
			string[] sentences = global::System.Text.RegularExpressions.Regex.Split(text.Trim(), @"(?<=[.!?])\s+");
			for (int i = 0; i < sentences.Length; i++)
			{
				sentences[i] = global::System.Text.RegularExpressions.Regex.Replace(sentences[i], @"\s+", " ");
				foreach (string word in special)
				{
					sentences[i] = global::System.Text.RegularExpressions.Regex.Replace(sentences[i], @"\b" + global::System.Text.RegularExpressions.Regex.Escape(word) + @"\b", word, global::System.Text.RegularExpressions.RegexOptions.IgnoreCase);
				}
			}
			return string.Join("\n\n", sentences);
		}
	}
}
