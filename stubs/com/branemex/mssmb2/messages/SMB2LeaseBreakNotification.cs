// Stand-in for com.branemex.mssmb2.messages.SMB2LeaseBreakNotification: the server's Lease Break Notification body (MS-SMB2 2.2.23.2).
namespace com.branemex.mssmb2.messages
{
	public class SMB2LeaseBreakNotification : global::java.lang.Object
	{
		public const long SMB2_NOTIFY_BREAK_LEASE_FLAG_ACK_REQUIRED = 0x01;

		private readonly int newEpoch;

		private readonly long flags;

		private readonly LeaseKey leaseKey;

		private readonly long currentLeaseState;

		private readonly long newLeaseState;

		// StructureSize (44), NewEpoch, Flags, LeaseKey, CurrentLeaseState, NewLeaseState, BreakReason,
		// AccessMaskHint, ShareMaskHint.
		public SMB2LeaseBreakNotification(byte[] body)
		{
			global::com.branemex.smb.SMBBuffer buffer = new global::com.branemex.smb.SMBBuffer(body);
			int structureSize = buffer.readUInt16();
			if (structureSize != 44)
			{
				throw new global::java.lang.IllegalArgumentException("Not a lease break notification: StructureSize=" + structureSize);
			}
			newEpoch = buffer.readUInt16();
			flags = buffer.readUInt32();
			leaseKey = new LeaseKey(buffer.readRawBytes(16));
			currentLeaseState = buffer.readUInt32();
			newLeaseState = buffer.readUInt32();
			buffer.skip(12);
		}

		public LeaseKey getLeaseKey() => leaseKey;

		public int getNewEpoch() => newEpoch;

		public long getNewLeaseState() => newLeaseState;

		public bool isAckRequired() => (flags & SMB2_NOTIFY_BREAK_LEASE_FLAG_ACK_REQUIRED) != 0;
	}
}
