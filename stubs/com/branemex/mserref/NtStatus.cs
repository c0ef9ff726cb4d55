// Stand-in for com.branemex.mserref.NtStatus: the NTSTATUS codes (MS-ERREF 2.3) an SMB server answers with.
namespace com.branemex.mserref
{
	/// <summary>
	/// Holds only a subset of the MS-ERREF codes, so a status that the library enum names but this
	/// one lacks comes out of valueOf as STATUS_OTHER here. This stub also has no getValue() for
	/// the numeric code, which the library enum offers.
	/// </summary>
	public sealed class NtStatus : global::java.lang.Enum
	{
		public static readonly NtStatus STATUS_SUCCESS = new NtStatus("STATUS_SUCCESS", 0, 0x00000000L);

		public static readonly NtStatus STATUS_PENDING = new NtStatus("STATUS_PENDING", 1, 0x00000103L);

		public static readonly NtStatus STATUS_NOTIFY_ENUM_DIR = new NtStatus("STATUS_NOTIFY_ENUM_DIR", 2, 0x0000010CL);

		public static readonly NtStatus STATUS_BUFFER_OVERFLOW = new NtStatus("STATUS_BUFFER_OVERFLOW", 3, 0x80000005L);

		public static readonly NtStatus STATUS_NO_MORE_FILES = new NtStatus("STATUS_NO_MORE_FILES", 4, 0x80000006L);

		public static readonly NtStatus STATUS_UNSUCCESSFUL = new NtStatus("STATUS_UNSUCCESSFUL", 5, 0xC0000001L);

		public static readonly NtStatus STATUS_NOT_IMPLEMENTED = new NtStatus("STATUS_NOT_IMPLEMENTED", 6, 0xC0000002L);

		public static readonly NtStatus STATUS_INVALID_PARAMETER = new NtStatus("STATUS_INVALID_PARAMETER", 7, 0xC000000DL);

		public static readonly NtStatus STATUS_END_OF_FILE = new NtStatus("STATUS_END_OF_FILE", 8, 0xC0000011L);

		public static readonly NtStatus STATUS_MORE_PROCESSING_REQUIRED = new NtStatus("STATUS_MORE_PROCESSING_REQUIRED", 9, 0xC0000016L);

		public static readonly NtStatus STATUS_ACCESS_DENIED = new NtStatus("STATUS_ACCESS_DENIED", 10, 0xC0000022L);

		public static readonly NtStatus STATUS_OBJECT_NAME_INVALID = new NtStatus("STATUS_OBJECT_NAME_INVALID", 11, 0xC0000033L);

		public static readonly NtStatus STATUS_OBJECT_NAME_NOT_FOUND = new NtStatus("STATUS_OBJECT_NAME_NOT_FOUND", 12, 0xC0000034L);

		public static readonly NtStatus STATUS_OBJECT_NAME_COLLISION = new NtStatus("STATUS_OBJECT_NAME_COLLISION", 13, 0xC0000035L);

		public static readonly NtStatus STATUS_OBJECT_PATH_NOT_FOUND = new NtStatus("STATUS_OBJECT_PATH_NOT_FOUND", 14, 0xC000003AL);

		public static readonly NtStatus STATUS_SHARING_VIOLATION = new NtStatus("STATUS_SHARING_VIOLATION", 15, 0xC0000043L);

		public static readonly NtStatus STATUS_DELETE_PENDING = new NtStatus("STATUS_DELETE_PENDING", 16, 0xC0000056L);

		public static readonly NtStatus STATUS_LOGON_FAILURE = new NtStatus("STATUS_LOGON_FAILURE", 17, 0xC000006DL);

		public static readonly NtStatus STATUS_FILE_IS_A_DIRECTORY = new NtStatus("STATUS_FILE_IS_A_DIRECTORY", 18, 0xC00000BAL);

		public static readonly NtStatus STATUS_NOT_SUPPORTED = new NtStatus("STATUS_NOT_SUPPORTED", 19, 0xC00000BBL);

		public static readonly NtStatus STATUS_BAD_NETWORK_NAME = new NtStatus("STATUS_BAD_NETWORK_NAME", 20, 0xC00000CCL);

		public static readonly NtStatus STATUS_DIRECTORY_NOT_EMPTY = new NtStatus("STATUS_DIRECTORY_NOT_EMPTY", 21, 0xC0000101L);

		public static readonly NtStatus STATUS_NOT_A_DIRECTORY = new NtStatus("STATUS_NOT_A_DIRECTORY", 22, 0xC0000103L);

		public static readonly NtStatus STATUS_CANCELLED = new NtStatus("STATUS_CANCELLED", 23, 0xC0000120L);

		public static readonly NtStatus STATUS_USER_SESSION_DELETED = new NtStatus("STATUS_USER_SESSION_DELETED", 24, 0xC0000203L);

		public static readonly NtStatus STATUS_OTHER = new NtStatus("STATUS_OTHER", 25, 0xFFFFFFFFL);

		private readonly long value;

		private NtStatus(string name, int ordinal, long value)
			: base(name, ordinal)
		{
			this.value = value;
		}

		public static NtStatus[] values() => new NtStatus[] { STATUS_SUCCESS, STATUS_PENDING, STATUS_NOTIFY_ENUM_DIR, STATUS_BUFFER_OVERFLOW, STATUS_NO_MORE_FILES, STATUS_UNSUCCESSFUL, STATUS_NOT_IMPLEMENTED, STATUS_INVALID_PARAMETER, STATUS_END_OF_FILE, STATUS_MORE_PROCESSING_REQUIRED, STATUS_ACCESS_DENIED, STATUS_OBJECT_NAME_INVALID, STATUS_OBJECT_NAME_NOT_FOUND, STATUS_OBJECT_NAME_COLLISION, STATUS_OBJECT_PATH_NOT_FOUND, STATUS_SHARING_VIOLATION, STATUS_DELETE_PENDING, STATUS_LOGON_FAILURE, STATUS_FILE_IS_A_DIRECTORY, STATUS_NOT_SUPPORTED, STATUS_BAD_NETWORK_NAME, STATUS_DIRECTORY_NOT_EMPTY, STATUS_NOT_A_DIRECTORY, STATUS_CANCELLED, STATUS_USER_SESSION_DELETED, STATUS_OTHER };

		// The constant of a status code; codes without a constant here give STATUS_OTHER.
		public static NtStatus valueOf(long value) => global::System.Array.Find(values(), s => s.value == value) ?? STATUS_OTHER;
	}
}
