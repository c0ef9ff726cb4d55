// Stand-in for java.nio.ByteOrder: the byte order of a buffer's multi-byte values.
namespace java.nio
{
	public sealed class ByteOrder : global::java.lang.Object
	{
		public static readonly ByteOrder BIG_ENDIAN = new ByteOrder("BIG_ENDIAN");

		public static readonly ByteOrder LITTLE_ENDIAN = new ByteOrder("LITTLE_ENDIAN");

		private readonly string name;

		private ByteOrder(string name)
		{
			this.name = name;
		}

		public override string toString()
		{
			return name;
		}
	}
}
