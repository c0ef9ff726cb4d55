// Stand-in for the Dropbox SDK's DbxApiException: the route answered with its error value (HTTP 409); the SDK's per-route subclasses fold into errorValue here.
namespace com.dropbox.core
{
	public class DbxApiException : DbxException
	{
		private readonly object errorValue;

		public DbxApiException(string requestId, string message, object errorValue)
			: base(message)
		{
			this.errorValue = errorValue;
		}

		public virtual object getErrorValue()
		{
			return errorValue;
		}
	}
}
