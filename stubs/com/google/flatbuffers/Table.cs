// Stand-in for FlatBuffers-Java's Table: a table at a position in a buffer; the vtable look-ups hand on to Google.FlatBuffers.
namespace com.google.flatbuffers
{
	public class Table : global::java.lang.Object
	{
		private global::Google.FlatBuffers.Table t;

		protected global::Google.FlatBuffers.ByteBuffer bb => t.bb;

		protected int bb_pos => t.bb_pos;

		protected internal Table __reset(int i, global::Google.FlatBuffers.ByteBuffer bb)
		{
			t = new global::Google.FlatBuffers.Table(i, bb);
			return this;
		}

		// The field's offset in the table, or 0 when the field is absent; vtableOffset is 4 + 2 * field id.
		protected int __offset(int vtableOffset)
		{
			return t.__offset(vtableOffset);
		}

		// The table a field refers to, at its absolute position.
		protected int __indirect(int offset)
		{
			return t.__indirect(offset);
		}

		protected string __string(int offset)
		{
			return t.__string(offset);
		}

		protected int __vector(int offset)
		{
			return t.__vector(offset);
		}

		protected int __vector_len(int offset)
		{
			return t.__vector_len(offset);
		}

		// A union field: the given table object set to the table the field refers to.
		protected Table __union(Table obj, int offset)
		{
			return obj.__reset(__indirect(offset), bb);
		}

		// The root table of a buffer: its first 4 bytes give the root's offset from the buffer's position.
		protected static global::Google.FlatBuffers.ByteBuffer rootBuffer(global::java.nio.ByteBuffer buffer, out int root)
		{
			byte[] bytes = new byte[buffer.remaining()];
			global::System.Array.Copy(buffer.array(), buffer.arrayOffset() + buffer.position(), bytes, 0, bytes.Length);
			var bb = new global::Google.FlatBuffers.ByteBuffer(bytes);
			root = bb.GetInt(0);
			return bb;
		}
	}
}
