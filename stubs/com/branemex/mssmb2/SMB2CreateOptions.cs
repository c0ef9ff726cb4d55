// Stand-in for com.branemex.mssmb2.SMB2CreateOptions: the CreateOptions bits of an SMB2 CREATE (MS-SMB2 2.2.13).
namespace com.branemex.mssmb2
{
	public sealed class SMB2CreateOptions : global::java.lang.Enum
	{
		public static readonly SMB2CreateOptions FILE_WRITE_THROUGH = new SMB2CreateOptions("FILE_WRITE_THROUGH", 1, 0x2L);

		private readonly long value;

		private SMB2CreateOptions(string name, int ordinal, long value)
			: base(name, ordinal)
		{
			this.value = value;
		}

		public long getValue() => value;
	}
}
