/*
 * Turns the raw data of an SMB2 create context into a read-only lease response object. `from`
 * first checks that the context name equals `SMB2LeaseCreateContext.NAME` and then passes the data
 * to `read`. `read` picks one of two fixed layouts from the data length and reads the fields in
 * order through an `SMBBuffer`. It then builds the object with the private constructor, and the
 * getters only return what was stored.
 */
namespace com.branemex.mssmb2.messages.create
{
    public class SMB2LeaseResponseContext : java.lang.Object
    {

        [global::IKVM.Attributes.LineNumberTable(92)]
        public virtual long getLeaseState()
        {
            return leaseState_;
        }

        [global::IKVM.Attributes.LineNumberTable(110)]
        public virtual int getEpoch()
        {
            return epoch_;
        }

        [global::IKVM.Attributes.LineNumberTable(new byte[] {
           159, 133, 161, 67, 105, 104, 104, 104, 
           105, 105, 105
    })]
        private SMB2LeaseResponseContext(bool v2, LeaseKey leaseKey, long leaseState, long flags, LeaseKey parentLeaseKey, int epoch)
            : base()
        {
            v2_ = v2;
            leaseKey_ = leaseKey;
            leaseState_ = leaseState;
            flags_ = flags;
            parentLeaseKey_ = parentLeaseKey;
            epoch_ = epoch;
        }

        [global::IKVM.Attributes.LineNumberTable(new byte[] {
           159, 130, 162, 159, 6, 99, 134, 99, 
           134, 159, 8, 104, 111, 104, 105, 105, 
           103, 112, 105, 105, 146
    })]
        [global::IKVM.Attributes.Throws(new string[] { "com.branemex.protocol.commons.buffer.Buffer$BufferException" })]
        public static SMB2LeaseResponseContext read(byte[] data)
        {
            // The length alone selects the layout. 32 bytes is 16 key + 4 state + 4 flags + 8
            // skipped. 52 bytes adds 16 parent key + 2 epoch + 2 skipped. Any other length, such
            // as 40, throws `IllegalArgumentException` with that length in the message.
            var length = data.Length;
            bool v2;
            switch (length)
            {
                case 32:
                    v2 = false;
                    break;
                case 52:
                    v2 = true;
                    break;
                default:
                    var stringBuilder = new global::java.lang.StringBuilder()
                        .append("Malformed RqLs response: DataLength=")
                        .append(data.Length)
                        .toString();
                    throw new global::java.lang.IllegalArgumentException(stringBuilder);
            }

            var sMBBuffer = new com.branemex.smb.SMBBuffer(data);
            var leaseKey = new LeaseKey(sMBBuffer.readRawBytes(16));
            // The unsigned 32-bit value is kept in a `long`, so values above `int`'s maximum stay
            // positive.
            var leaseState = sMBBuffer.readUInt32();
            var flags = sMBBuffer.readUInt32();
            // These 8 bytes after the flags are consumed but not stored.
            sMBBuffer.skip(8);
            if ((v2))
            {
                var parentLeaseKey = new LeaseKey(sMBBuffer.readRawBytes(16));
                var epoch = sMBBuffer.readUInt16();
                // Skipping the last 2 bytes means the reads account for all 52 bytes of the longer
                // layout.
                sMBBuffer.skip(2);
                return new SMB2LeaseResponseContext(true, leaseKey, leaseState, flags, parentLeaseKey, epoch);
            }
            // In the shorter layout the parent key is `null` and the epoch is 0, so callers should
            // check `isV2` before using either.
            return new SMB2LeaseResponseContext(false, leaseKey, leaseState, flags, null, 0);
        }

        [global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 123, 98, 118, 145 })]
        [global::IKVM.Attributes.Throws(new string[] { "com.branemex.protocol.commons.buffer.Buffer$BufferException" })]
        public static SMB2LeaseResponseContext from(SMB2CreateContext ctx)
        {
            // `Arrays.equals` compares the name bytes by content, so a different array holding the
            // same bytes passes.
            if (!java.util.Arrays.equals(ctx.getName(), SMB2LeaseCreateContext.NAME))
            {
                throw new global::java.lang.IllegalArgumentException("Not an RqLs create context");
            }
            return global::com.branemex.mssmb2.messages.create.SMB2LeaseResponseContext.read(ctx.getData());
        }

        [global::IKVM.Attributes.LineNumberTable(84)]
        public virtual bool isV2()
        {
            return v2_;
        }

        [global::IKVM.Attributes.LineNumberTable(88)]
        public virtual LeaseKey getLeaseKey()
        {
            return leaseKey_;
        }

        [global::IKVM.Attributes.LineNumberTable(96)]
        public virtual long getFlags()
        {
            return flags_;
        }

        [global::IKVM.Attributes.LineNumberTable(100)]
        public virtual bool isReadHandleGranted()
        {
            // Decoding the state bits is left to `SMB2LeaseState.isReadHandle`.
            return SMB2LeaseState.isReadHandle(leaseState_);
        }

        [global::IKVM.Attributes.LineNumberTable(105)]
        public virtual LeaseKey getParentLeaseKey()
        {
            return parentLeaseKey_;
        }

        private readonly bool v2_;

        private readonly LeaseKey leaseKey_;

        private readonly long leaseState_;

        private readonly long flags_;

        private readonly LeaseKey parentLeaseKey_;

        /// <summary>
        /// Filled from `readUInt16`, so it holds 0 to 65535.
        /// </summary>
        private readonly int epoch_;
    }
}
