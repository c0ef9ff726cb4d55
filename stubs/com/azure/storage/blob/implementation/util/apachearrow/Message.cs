// Stand-in for Arrow's flatbuf Message (Message.fbs): one IPC message, its header union and body length.
namespace com.azure.storage.blob.implementation.util.apachearrow
{
	public sealed class Message : global::com.google.flatbuffers.Table
	{
		// The buffer is one message's metadata; it is copied, so the slice's limit bounds every read.
		public static Message getRootAsMessage(global::java.nio.ByteBuffer _bb)
		{
			global::Google.FlatBuffers.ByteBuffer bb = rootBuffer(_bb.order(global::java.nio.ByteOrder.LITTLE_ENDIAN), out int root);
			return (Message)new Message().__reset(root, bb);
		}

		// Field 1: header_type, a MessageHeader (1 Schema, 2 DictionaryBatch, 3 RecordBatch).
		public sbyte headerType()
		{
			int o = __offset(6);
			return o != 0 ? bb.GetSbyte(o + bb_pos) : (sbyte)0;
		}

		// Field 2: the header table, or null.
		public global::com.google.flatbuffers.Table header(global::com.google.flatbuffers.Table obj)
		{
			int o = __offset(8);
			return o != 0 ? __union(obj, o + bb_pos) : null;
		}

		// Field 3: bodyLength.
		public long bodyLength()
		{
			int o = __offset(10);
			return o != 0 ? bb.GetLong(o + bb_pos) : 0L;
		}
	}
}
