// Stand-in for Arrow's flatbuf KeyValue (Schema.fbs): one custom metadata entry.
namespace com.azure.storage.blob.implementation.util.apachearrow
{
	public sealed class KeyValue : global::com.google.flatbuffers.Table
	{
		public string key()
		{
			int o = __offset(4);
			return o != 0 ? __string(o + bb_pos) : null;
		}

		public string value()
		{
			int o = __offset(6);
			return o != 0 ? __string(o + bb_pos) : null;
		}
	}
}
