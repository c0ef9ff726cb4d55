// Stand-in for Azure Storage's BlobListArrowParseException: an Arrow blob-list response that cannot be decoded.
namespace com.azure.storage.blob.implementation.models
{
	public class BlobListArrowParseException : global::java.lang.RuntimeException
	{
		public BlobListArrowParseException(string message)
			: base(message)
		{
		}

		public BlobListArrowParseException(string message, global::System.Exception cause)
			: base(message, cause)
		{
		}
	}
}
