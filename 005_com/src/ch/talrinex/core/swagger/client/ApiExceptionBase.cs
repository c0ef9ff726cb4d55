namespace ch.talrinex.core.swagger.client
{
	/// <summary>
	/// A failed call: the HTTP status (or 400 for a required argument left null, before anything
	/// is sent), the reply's headers and body. Each client has its own ApiException over this one.
	/// </summary>
	public class ApiExceptionBase : global::java.lang.Exception
	{
		private readonly int code;

		private readonly global::java.util.Map responseHeaders;

		private readonly string responseBody;

		public ApiExceptionBase(int code, string message)
			: this(code, message, null, null)
		{
		}

		public ApiExceptionBase(int code, string message, global::java.util.Map responseHeaders, string responseBody)
			: base(message)
		{
			this.code = code;
			this.responseHeaders = responseHeaders;
			this.responseBody = responseBody;
		}

		public virtual int getCode() => code;

		/// <summary>Header name to a java.util.List of its values.</summary>
		public virtual global::java.util.Map getResponseHeaders() => responseHeaders;

		public virtual string getResponseBody() => responseBody;
	}
}
