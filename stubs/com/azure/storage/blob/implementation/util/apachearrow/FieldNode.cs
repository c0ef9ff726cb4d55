// Stand-in for Arrow's flatbuf FieldNode struct (Message.fbs): long length, long null_count.
namespace com.azure.storage.blob.implementation.util.apachearrow
{
	public sealed class FieldNode : global::com.google.flatbuffers.Struct
	{
		public long length()
		{
			return bb.GetLong(bb_pos);
		}
	}
}
