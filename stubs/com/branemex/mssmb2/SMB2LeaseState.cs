// Stand-in for com.branemex.mssmb2.SMB2LeaseState: the LeaseState bits of an SMB2 lease (MS-SMB2 2.2.13.2.8).
namespace com.branemex.mssmb2
{
	public static class SMB2LeaseState
	{
		public const long SMB2_LEASE_READ_CACHING = 0x01;

		public const long SMB2_LEASE_HANDLE_CACHING = 0x02;

		// Both read and handle caching granted.
		public static bool isReadHandle(long state)
		{
			long rh = SMB2_LEASE_READ_CACHING | SMB2_LEASE_HANDLE_CACHING;
			return (state & rh) == rh;
		}
	}
}
