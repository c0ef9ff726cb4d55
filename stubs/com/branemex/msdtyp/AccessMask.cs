// Stand-in for com.branemex.msdtyp.AccessMask: the MS-DTYP access mask bits, as constants of a Java enum.
namespace com.branemex.msdtyp
{
	public sealed class AccessMask : global::java.lang.Enum
	{
		public static readonly AccessMask FILE_READ_DATA = new AccessMask("FILE_READ_DATA", 0, 0x1L);

		public static readonly AccessMask FILE_LIST_DIRECTORY = new AccessMask("FILE_LIST_DIRECTORY", 1, 0x1L);

		public static readonly AccessMask FILE_WRITE_DATA = new AccessMask("FILE_WRITE_DATA", 2, 0x2L);

		public static readonly AccessMask FILE_ADD_FILE = new AccessMask("FILE_ADD_FILE", 3, 0x2L);

		public static readonly AccessMask FILE_APPEND_DATA = new AccessMask("FILE_APPEND_DATA", 4, 0x4L);

		public static readonly AccessMask FILE_ADD_SUBDIRECTORY = new AccessMask("FILE_ADD_SUBDIRECTORY", 5, 0x4L);

		public static readonly AccessMask FILE_READ_EA = new AccessMask("FILE_READ_EA", 6, 0x8L);

		public static readonly AccessMask FILE_WRITE_EA = new AccessMask("FILE_WRITE_EA", 7, 0x10L);

		public static readonly AccessMask FILE_EXECUTE = new AccessMask("FILE_EXECUTE", 8, 0x20L);

		public static readonly AccessMask FILE_DELETE_CHILD = new AccessMask("FILE_DELETE_CHILD", 9, 0x40L);

		public static readonly AccessMask FILE_READ_ATTRIBUTES = new AccessMask("FILE_READ_ATTRIBUTES", 10, 0x80L);

		public static readonly AccessMask FILE_WRITE_ATTRIBUTES = new AccessMask("FILE_WRITE_ATTRIBUTES", 11, 0x100L);

		public static readonly AccessMask DELETE = new AccessMask("DELETE", 12, 0x10000L);

		public static readonly AccessMask READ_CONTROL = new AccessMask("READ_CONTROL", 13, 0x20000L);

		public static readonly AccessMask WRITE_DAC = new AccessMask("WRITE_DAC", 14, 0x40000L);

		public static readonly AccessMask WRITE_OWNER = new AccessMask("WRITE_OWNER", 15, 0x80000L);

		public static readonly AccessMask SYNCHRONIZE = new AccessMask("SYNCHRONIZE", 16, 0x100000L);

		public static readonly AccessMask MAXIMUM_ALLOWED = new AccessMask("MAXIMUM_ALLOWED", 17, 0x2000000L);

		public static readonly AccessMask GENERIC_ALL = new AccessMask("GENERIC_ALL", 18, 0x10000000L);

		public static readonly AccessMask GENERIC_EXECUTE = new AccessMask("GENERIC_EXECUTE", 19, 0x20000000L);

		public static readonly AccessMask GENERIC_WRITE = new AccessMask("GENERIC_WRITE", 20, 0x40000000L);

		public static readonly AccessMask GENERIC_READ = new AccessMask("GENERIC_READ", 21, 0x80000000L);

		private readonly long value;

		private AccessMask(string name, int ordinal, long value)
			: base(name, ordinal)
		{
			this.value = value;
		}

		public long getValue() => value;

		public static AccessMask[] values() => new AccessMask[] { FILE_READ_DATA, FILE_LIST_DIRECTORY, FILE_WRITE_DATA, FILE_ADD_FILE, FILE_APPEND_DATA, FILE_ADD_SUBDIRECTORY, FILE_READ_EA, FILE_WRITE_EA, FILE_EXECUTE, FILE_DELETE_CHILD, FILE_READ_ATTRIBUTES, FILE_WRITE_ATTRIBUTES, DELETE, READ_CONTROL, WRITE_DAC, WRITE_OWNER, SYNCHRONIZE, MAXIMUM_ALLOWED, GENERIC_ALL, GENERIC_EXECUTE, GENERIC_WRITE, GENERIC_READ };
	}
}
