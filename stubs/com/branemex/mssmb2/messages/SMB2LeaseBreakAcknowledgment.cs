// Stand-in for com.branemex.mssmb2.messages.SMB2LeaseBreakAcknowledgment: the client's Lease Break Acknowledgment (MS-SMB2 2.2.24.2).
namespace com.branemex.mssmb2.messages
{
	public class SMB2LeaseBreakAcknowledgment : SMB2Packet
	{
		// SMB2 OPLOCK_BREAK carries both oplock and lease breaks.
		public const int SMB2_OPLOCK_BREAK = 0x0012;

		private readonly LeaseKey leaseKey;

		private readonly long leaseState;

		public SMB2LeaseBreakAcknowledgment(SMB2Dialect dialect, long sessionId, long treeId, LeaseKey leaseKey, long leaseState)
			: base(SMB2_OPLOCK_BREAK, sessionId, treeId)
		{
			this.leaseKey = leaseKey;
			this.leaseState = leaseState;
		}

		// StructureSize (36), Reserved, Flags, LeaseKey, LeaseState, LeaseDuration.
		protected override void writeBody(global::com.branemex.smb.SMBBuffer buffer)
		{
			buffer.putUInt16(36);
			buffer.putReserved(2);
			buffer.putUInt32(0);
			buffer.putRawBytes(leaseKey.getBytes());
			buffer.putUInt32(leaseState);
			buffer.putLong(0);
		}
	}
}
