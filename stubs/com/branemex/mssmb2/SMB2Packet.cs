// Stand-in for com.branemex.mssmb2.SMB2Packet: an SMB2 message, its 64-byte sync header (MS-SMB2 2.2.1.2) and body.
namespace com.branemex.mssmb2
{
	public abstract class SMB2Packet : global::java.lang.Object
	{
		private readonly int command;

		private readonly long sessionId;

		private readonly long treeId;

		protected SMB2Packet(int command, long sessionId, long treeId)
		{
			this.command = command;
			this.sessionId = sessionId;
			this.treeId = treeId;
		}

		protected abstract void writeBody(global::com.branemex.smb.SMBBuffer buffer);

		// ProtocolId, StructureSize 64, CreditCharge, Status, Command, CreditRequest 1, Flags, NextCommand,
		// MessageId, Reserved, TreeId, SessionId, a zero Signature; then the body.
		public void write(global::com.branemex.smb.SMBBuffer buffer, long messageId)
		{
			buffer.putRawBytes(new byte[] { 0xFE, (byte)'S', (byte)'M', (byte)'B' });
			buffer.putUInt16(64);
			buffer.putUInt16(0);
			buffer.putUInt32(0);
			buffer.putUInt16(command);
			buffer.putUInt16(1);
			buffer.putUInt32(0);
			buffer.putUInt32(0);
			buffer.putLong(messageId);
			buffer.putUInt32(0);
			buffer.putUInt32(treeId);
			buffer.putLong(sessionId);
			buffer.putReserved(16);
			writeBody(buffer);
		}
	}
}
