/*
 * sds calls raise this when ApiClientBase.invoke sees a status of 300 or more or cannot
 * deserialize the reply.
 */
namespace ch.talrinex.core.sds.io.swagger.client
{
	/// <summary>
	/// A failed sds call (see ApiExceptionBase).
	/// </summary>
	public class ApiException : global::ch.talrinex.core.swagger.client.ApiExceptionBase
	{
		/// <summary>
		/// Passes only the status and message to the base.
		/// </summary>
		public ApiException(int code, string message)
			: base(code, message)
		{
		}

		public ApiException(int code, string message, global::java.util.Map responseHeaders, string responseBody)
			: base(code, message, responseHeaders, responseBody)
		{
		}
	}
}
