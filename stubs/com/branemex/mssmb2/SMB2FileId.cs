// Stand-in for com.branemex.mssmb2.SMB2FileId: the persistent and volatile halves of an SMB2 file id (MS-SMB2 2.2.14.1).
namespace com.branemex.mssmb2
{
	public sealed class SMB2FileId : global::java.lang.Object
	{
		private readonly byte[] persistentHandle;

		private readonly byte[] volatileHandle;

		public SMB2FileId(byte[] persistentHandle, byte[] volatileHandle)
		{
			this.persistentHandle = persistentHandle;
			this.volatileHandle = volatileHandle;
		}
	}
}
