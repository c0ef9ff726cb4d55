// Stand-in for Arrow's flatbuf Timestamp (Schema.fbs): a timestamp type's unit.
namespace com.azure.storage.blob.implementation.util.apachearrow
{
	public sealed class Timestamp : global::com.google.flatbuffers.Table
	{
		// Field 0: a TimeUnit number.
		public short unit()
		{
			int o = __offset(4);
			return o != 0 ? bb.GetShort(o + bb_pos) : (short)0;
		}
	}
}
