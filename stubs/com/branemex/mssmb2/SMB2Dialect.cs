// Stand-in for com.branemex.mssmb2.SMB2Dialect: the SMB2 dialect revisions (MS-SMB2 2.2.3).
namespace com.branemex.mssmb2
{
	public sealed class SMB2Dialect : global::java.lang.Enum
	{
		public static readonly SMB2Dialect SMB_2_0_2 = new SMB2Dialect("SMB_2_0_2", 0, 0x0202L);

		public static readonly SMB2Dialect SMB_2_1 = new SMB2Dialect("SMB_2_1", 1, 0x0210L);

		public static readonly SMB2Dialect SMB_3_0 = new SMB2Dialect("SMB_3_0", 2, 0x0300L);

		public static readonly SMB2Dialect SMB_3_0_2 = new SMB2Dialect("SMB_3_0_2", 3, 0x0302L);

		public static readonly SMB2Dialect SMB_3_1_1 = new SMB2Dialect("SMB_3_1_1", 4, 0x0311L);

		private readonly long value;

		private SMB2Dialect(string name, int ordinal, long value)
			: base(name, ordinal)
		{
			this.value = value;
		}

		public long getValue() => value;

		public static SMB2Dialect[] values() => new SMB2Dialect[] { SMB_2_0_2, SMB_2_1, SMB_3_0, SMB_3_0_2, SMB_3_1_1 };
	}
}
