// Stand-in for FlatBuffers-Java's Struct: fixed-size fields stored inline at a position in a buffer.
namespace com.google.flatbuffers
{
	public class Struct : global::java.lang.Object
	{
		protected int bb_pos;

		protected global::Google.FlatBuffers.ByteBuffer bb;

		protected internal Struct __reset(int i, global::Google.FlatBuffers.ByteBuffer bb)
		{
			bb_pos = i;
			this.bb = bb;
			return this;
		}
	}
}
