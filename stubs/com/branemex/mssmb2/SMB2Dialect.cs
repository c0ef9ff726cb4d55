// Stand-in for com.branemex.mssmb2.SMB2Dialect: the SMB2 dialect revisions (MS-SMB2 2.2.3).
namespace com.branemex.mssmb2
{
	public sealed class SMB2Dialect : global::java.lang.Enum
	{
		public static readonly SMB2Dialect SMB_3_0 = new SMB2Dialect("SMB_3_0", 2, 0x0300L);

		private SMB2Dialect(string name, int ordinal, long value)
			: base(name, ordinal)
		{
		}
	}
}
