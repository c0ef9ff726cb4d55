// Stand-in for Arrow's flatbuf Int (Schema.fbs): an integer type's bit width and sign.
namespace com.azure.storage.blob.implementation.util.apachearrow
{
	public sealed class Int : global::com.google.flatbuffers.Table
	{
		public int bitWidth()
		{
			int o = __offset(4);
			return o != 0 ? bb.GetInt(o + bb_pos) : 0;
		}

		public bool isSigned()
		{
			int o = __offset(6);
			return o != 0 && bb.Get(o + bb_pos) != 0;
		}
	}
}
