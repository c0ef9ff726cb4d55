// Stand-in for Arrow's flatbuf RecordBatch (Message.fbs): row count, field nodes, buffers and compression.
namespace com.azure.storage.blob.implementation.util.apachearrow
{
	public sealed class RecordBatch : global::com.google.flatbuffers.Table
	{
		// Field 0: the number of rows.
		public long length()
		{
			int o = __offset(4);
			return o != 0 ? bb.GetLong(o + bb_pos) : 0L;
		}

		// Field 1: FieldNode structs of 16 bytes, inline in the vector.
		public FieldNode nodes(int j)
		{
			int o = __offset(6);
			return o != 0 ? (FieldNode)new FieldNode().__reset(__vector(o) + j * 16, bb) : null;
		}

		public int nodesLength()
		{
			int o = __offset(6);
			return o != 0 ? __vector_len(o) : 0;
		}

		// Field 2: Buffer structs of 16 bytes, inline in the vector.
		public Buffer buffers(int j)
		{
			int o = __offset(8);
			return o != 0 ? (Buffer)new Buffer().__reset(__vector(o) + j * 16, bb) : null;
		}

		public int buffersLength()
		{
			int o = __offset(8);
			return o != 0 ? __vector_len(o) : 0;
		}

		// Field 3: the body compression, or null when the body is not compressed.
		public BodyCompression compression()
		{
			int o = __offset(10);
			return o != 0 ? (BodyCompression)new BodyCompression().__reset(__indirect(o + bb_pos), bb) : null;
		}
	}
}
