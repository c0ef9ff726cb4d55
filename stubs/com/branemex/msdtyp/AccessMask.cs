// Stand-in for com.branemex.msdtyp.AccessMask: the MS-DTYP access mask bits, as constants of a Java enum.
namespace com.branemex.msdtyp
{
	/// <summary>
	/// Has only some mask bits; the library enum also has others, such as GENERIC_READ and
	/// MAXIMUM_ALLOWED.
	/// </summary>
	public sealed class AccessMask : global::java.lang.Enum
	{
		public static readonly AccessMask FILE_READ_DATA = new AccessMask("FILE_READ_DATA", 0, 0x1L);

		public static readonly AccessMask FILE_LIST_DIRECTORY = new AccessMask("FILE_LIST_DIRECTORY", 1, 0x1L);

		public static readonly AccessMask FILE_WRITE_DATA = new AccessMask("FILE_WRITE_DATA", 2, 0x2L);

		public static readonly AccessMask FILE_APPEND_DATA = new AccessMask("FILE_APPEND_DATA", 4, 0x4L);

		public static readonly AccessMask FILE_ADD_SUBDIRECTORY = new AccessMask("FILE_ADD_SUBDIRECTORY", 5, 0x4L);

		public static readonly AccessMask FILE_READ_ATTRIBUTES = new AccessMask("FILE_READ_ATTRIBUTES", 10, 0x80L);

		public static readonly AccessMask FILE_WRITE_ATTRIBUTES = new AccessMask("FILE_WRITE_ATTRIBUTES", 11, 0x100L);

		public static readonly AccessMask DELETE = new AccessMask("DELETE", 12, 0x10000L);

		private readonly long value;

		private AccessMask(string name, int ordinal, long value)
			: base(name, ordinal)
		{
			this.value = value;
		}

		public long getValue() => value;
	}
}
