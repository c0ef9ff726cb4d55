// Stand-in for com.branemex.mssmb2.messages.create.SMB2LeaseCreateContext: the lease request create context, named "RqLs" (MS-SMB2 2.2.13.2).
namespace com.branemex.mssmb2.messages.create
{
	public static class SMB2LeaseCreateContext
	{
		public static readonly byte[] NAME = global::System.Text.Encoding.ASCII.GetBytes("RqLs");
	}
}
