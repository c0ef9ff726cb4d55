// Stand-in for Arrow's flatbuf Buffer struct (Schema.fbs): long offset into the body, long length.
namespace com.azure.storage.blob.implementation.util.apachearrow
{
	public sealed class Buffer : global::com.google.flatbuffers.Struct
	{
		public long offset()
		{
			return bb.GetLong(bb_pos);
		}

		public long length()
		{
			return bb.GetLong(bb_pos + 8);
		}
	}
}
