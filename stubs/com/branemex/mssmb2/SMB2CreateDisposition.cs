// Stand-in for com.branemex.mssmb2.SMB2CreateDisposition: the CreateDisposition values of an SMB2 CREATE (MS-SMB2 2.2.13).
namespace com.branemex.mssmb2
{
	/// <summary>
	/// Lacks FILE_SUPERSEDE (0) and FILE_OVERWRITE (4), which the library enum also defines.
	/// </summary>
	public sealed class SMB2CreateDisposition : global::java.lang.Enum
	{
		public static readonly SMB2CreateDisposition FILE_OPEN = new SMB2CreateDisposition("FILE_OPEN", 1, 1L);

		public static readonly SMB2CreateDisposition FILE_CREATE = new SMB2CreateDisposition("FILE_CREATE", 2, 2L);

		public static readonly SMB2CreateDisposition FILE_OPEN_IF = new SMB2CreateDisposition("FILE_OPEN_IF", 3, 3L);

		public static readonly SMB2CreateDisposition FILE_OVERWRITE_IF = new SMB2CreateDisposition("FILE_OVERWRITE_IF", 5, 5L);

		private readonly long value;

		private SMB2CreateDisposition(string name, int ordinal, long value)
			: base(name, ordinal)
		{
			this.value = value;
		}

		public long getValue() => value;
	}
}
