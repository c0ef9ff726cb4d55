// Stand-in for java.net.URI: an RFC 3986 reference split into its parts (RFC 3986 Appendix B), with Java's accessors.
namespace java.net
{
	public sealed class URI : global::java.lang.Object
	{
		private static readonly global::System.Text.RegularExpressions.Regex Reference = new global::System.Text.RegularExpressions.Regex("^(([^:/?#]+):)?(//([^/?#]*))?([^?#]*)(\\?([^#]*))?(#(.*))?$");

		private readonly string text;

		private readonly string userInfo;

		private readonly string host;

		private readonly int port = -1;

		private readonly string path;

		public URI(string str)
		{
			// Unlike Java, the pattern matches any string, so the only URISyntaxException here is
			// for a bad port; spaces and other characters Java rejects pass through.
			global::System.Text.RegularExpressions.Match m = Reference.Match(str ?? throw new global::java.lang.NullPointerException());
			text = str;
			path = decode(m.Groups[5].Value);
			if (m.Groups[3].Success)
			{
				string authority = m.Groups[4].Value;
				int at = authority.LastIndexOf('@');
				if (at >= 0)
				{
					userInfo = decode(authority.Substring(0, at));
					authority = authority.Substring(at + 1);
				}
				int colon = authority.LastIndexOf(':');
				if (colon >= 0 && authority.IndexOf(']') < colon)
				{
					string digits = authority.Substring(colon + 1);
					if (digits.Length > 0 && !int.TryParse(digits, global::System.Globalization.NumberStyles.None, global::System.Globalization.CultureInfo.InvariantCulture, out port))
					{
						throw new URISyntaxException(str, "Illegal character in port number");
					}
					authority = authority.Substring(0, colon);
				}
				host = authority.Length == 0 ? null : authority;
			}
		}

		// Builds "scheme://userInfo@host:port/path", quoting what the parts may not hold literally.
		public URI(string scheme, string userInfo, string host, int port, string path, string query, string fragment)
			: this(scheme + "://" + (userInfo == null ? "" : quote(userInfo, ";:&=+$,") + "@") + host + (port < 0 ? "" : ":" + port) + quote(path ?? "", "/;:@&=+$,"))
		{
		}

		public string getUserInfo() => userInfo;

		public string getHost() => host;

		public int getPort() => port;

		public string getPath() => path;

		public override string toString() => text;

		/// <summary>
		/// Java compares the components and ignores case in scheme and host; here only identical
		/// text is equal.
		/// </summary>
		public override bool equals(object o) => o is URI u && u.text == text;

		public override int hashCode() => global::java.lang.String.instancehelper_hashCode(text);

		private static string decode(string s) => global::System.Uri.UnescapeDataString(s);

		// Percent-encodes each UTF-8 byte outside RFC 3986's unreserved set and the allowed delimiters.
		private static string quote(string s, string allowed)
		{
			global::System.Text.StringBuilder sb = new global::System.Text.StringBuilder();
			foreach (byte b in global::System.Text.Encoding.UTF8.GetBytes(s))
			{
				char c = (char)b;
				if (b < 0x80 && (char.IsAsciiLetterOrDigit(c) || "-._~".IndexOf(c) >= 0 || allowed.IndexOf(c) >= 0))
				{
					sb.Append(c);
				}
				else
				{
					sb.Append('%').Append(b.ToString("X2"));
				}
			}
			return sb.ToString();
		}
	}
}
