// Stand-in for the Dropbox SDK's DbxException: a failed call to the Dropbox API.
namespace com.dropbox.core
{
	public class DbxException : global::java.lang.Exception
	{
		public DbxException(string message)
			: base(message)
		{
		}

		public DbxException(string message, global::System.Exception cause)
			: base(message, cause)
		{
		}
	}
}
