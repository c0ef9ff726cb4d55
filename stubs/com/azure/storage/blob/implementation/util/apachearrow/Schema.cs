// Stand-in for Arrow's flatbuf Schema (Schema.fbs): endianness, fields and custom metadata.
namespace com.azure.storage.blob.implementation.util.apachearrow
{
	public sealed class Schema : global::com.google.flatbuffers.Table
	{
		// Field 0: 0 little-endian, 1 big-endian.
		public short endianness()
		{
			int o = __offset(4);
			return o != 0 ? bb.GetShort(o + bb_pos) : (short)0;
		}

		// Field 1: the vector of Field tables.
		public Field fields(int j)
		{
			int o = __offset(6);
			return o != 0 ? (Field)new Field().__reset(__indirect(__vector(o) + j * 4), bb) : null;
		}

		public int fieldsLength()
		{
			int o = __offset(6);
			return o != 0 ? __vector_len(o) : 0;
		}

		// Field 2: the vector of KeyValue tables.
		public KeyValue customMetadata(int j)
		{
			int o = __offset(8);
			return o != 0 ? (KeyValue)new KeyValue().__reset(__indirect(__vector(o) + j * 4), bb) : null;
		}

		public int customMetadataLength()
		{
			int o = __offset(8);
			return o != 0 ? __vector_len(o) : 0;
		}
	}
}
