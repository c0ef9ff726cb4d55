namespace ch.talrinex.core.storegate.io.swagger.client
{
	/// <summary>
	/// A storegate reply: its status, its headers (name to a java.util.List of values) and the
	/// body read as the call's type.
	/// </summary>
	public class ApiResponse : global::java.lang.Object
	{
		private readonly int statusCode;

		private readonly global::java.util.Map headers;

		private readonly object data;

		public ApiResponse(int statusCode, global::java.util.Map headers, object data)
		{
			this.statusCode = statusCode;
			this.headers = headers;
			this.data = data;
		}

		public virtual int getStatusCode() => statusCode;

		public virtual global::java.util.Map getHeaders() => headers;

		public virtual object getData() => data;
	}
}
