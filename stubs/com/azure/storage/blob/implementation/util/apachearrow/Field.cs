// Stand-in for Arrow's flatbuf Field (Schema.fbs): a column's name, type union and children.
namespace com.azure.storage.blob.implementation.util.apachearrow
{
	public sealed class Field : global::com.google.flatbuffers.Table
	{
		// Field 0.
		public string name()
		{
			int o = __offset(4);
			return o != 0 ? __string(o + bb_pos) : null;
		}

		// Field 2: type_type, a Type number.
		public sbyte typeType()
		{
			int o = __offset(8);
			return o != 0 ? bb.GetSbyte(o + bb_pos) : (sbyte)0;
		}

		// Field 3: the type table, or null.
		public global::com.google.flatbuffers.Table type(global::com.google.flatbuffers.Table obj)
		{
			int o = __offset(10);
			return o != 0 ? __union(obj, o + bb_pos) : null;
		}

		// Field 5: the vector of child Field tables.
		public Field children(int j)
		{
			int o = __offset(14);
			return o != 0 ? (Field)new Field().__reset(__indirect(__vector(o) + j * 4), bb) : null;
		}

		public int childrenLength()
		{
			int o = __offset(14);
			return o != 0 ? __vector_len(o) : 0;
		}
	}
}
