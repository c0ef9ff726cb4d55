/*
 * Carries a failed evnerio call's status and message up to ApiExceptionBase, and is raised through
 * the client's newApiException.
 */
namespace ch.talrinex.core.evnerio.io.swagger.client
{
	/// <summary>
	/// A failed evnerio call (see ApiExceptionBase).
	/// </summary>
	public class ApiException : global::ch.talrinex.core.swagger.client.ApiExceptionBase
	{
		public ApiException(int code, string message)
			: base(code, message)
		{
		}

		/// <summary>
		/// invoke builds this form, so callers also get the reply's headers and body.
		/// </summary>
		public ApiException(int code, string message, global::java.util.Map responseHeaders, string responseBody)
			: base(code, message, responseHeaders, responseBody)
		{
		}
	}
}
