// Stand-in for com.branemex.mssmb2.messages.create.SMB2CreateContext: a named create context and its data (MS-SMB2 2.2.13.2).
namespace com.branemex.mssmb2.messages.create
{
	public class SMB2CreateContext : global::java.lang.Object
	{
		private readonly byte[] name;

		private readonly byte[] data;

		public SMB2CreateContext(byte[] name, byte[] data)
		{
			this.name = name;
			this.data = data;
		}

		public byte[] getName() => name;

		public byte[] getData() => data;
	}
}
