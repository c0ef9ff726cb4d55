// Stand-in for Arrow's flatbuf BodyCompression (Message.fbs): how a record batch body is compressed.
namespace com.azure.storage.blob.implementation.util.apachearrow
{
	public sealed class BodyCompression : global::com.google.flatbuffers.Table
	{
	}
}
