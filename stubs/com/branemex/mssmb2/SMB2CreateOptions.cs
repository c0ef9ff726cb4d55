// Stand-in for com.branemex.mssmb2.SMB2CreateOptions: the CreateOptions bits of an SMB2 CREATE (MS-SMB2 2.2.13).
namespace com.branemex.mssmb2
{
	public sealed class SMB2CreateOptions : global::java.lang.Enum
	{
		public static readonly SMB2CreateOptions FILE_DIRECTORY_FILE = new SMB2CreateOptions("FILE_DIRECTORY_FILE", 0, 0x1L);

		public static readonly SMB2CreateOptions FILE_WRITE_THROUGH = new SMB2CreateOptions("FILE_WRITE_THROUGH", 1, 0x2L);

		public static readonly SMB2CreateOptions FILE_SEQUENTIAL_ONLY = new SMB2CreateOptions("FILE_SEQUENTIAL_ONLY", 2, 0x4L);

		public static readonly SMB2CreateOptions FILE_NO_INTERMEDIATE_BUFFERING = new SMB2CreateOptions("FILE_NO_INTERMEDIATE_BUFFERING", 3, 0x8L);

		public static readonly SMB2CreateOptions FILE_NON_DIRECTORY_FILE = new SMB2CreateOptions("FILE_NON_DIRECTORY_FILE", 4, 0x40L);

		public static readonly SMB2CreateOptions FILE_RANDOM_ACCESS = new SMB2CreateOptions("FILE_RANDOM_ACCESS", 5, 0x800L);

		public static readonly SMB2CreateOptions FILE_DELETE_ON_CLOSE = new SMB2CreateOptions("FILE_DELETE_ON_CLOSE", 6, 0x1000L);

		private readonly long value;

		private SMB2CreateOptions(string name, int ordinal, long value)
			: base(name, ordinal)
		{
			this.value = value;
		}

		public long getValue() => value;

		public static SMB2CreateOptions[] values() => new SMB2CreateOptions[] { FILE_DIRECTORY_FILE, FILE_WRITE_THROUGH, FILE_SEQUENTIAL_ONLY, FILE_NO_INTERMEDIATE_BUFFERING, FILE_NON_DIRECTORY_FILE, FILE_RANDOM_ACCESS, FILE_DELETE_ON_CLOSE };
	}
}
