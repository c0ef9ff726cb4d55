/*
 * Describes one issuance log of a CA: a log number in 1..65535 and an index range [start, end),
 * each checked at construction. Two logs are equal when they have the same number, the same range
 * and the same CA ID bytes, even if their CA objects are different instances. hashCode folds those
 * same four values, so equal logs hash alike.
 */
using java.lang;
using org.bouncycastle.util;

namespace org.bouncycastle.cert.plants
{
    public class MTCLog : Object
    {
        private readonly MTCCertAuth ca;
        private readonly long logNumber;
        private readonly long start;
        private readonly long end;

        public virtual long getEnd()
        {
            return end;
        }

        public virtual long getLogNumber()
        {
            return logNumber;
        }

        public virtual long getStart()
        {
            return start;
        }

        public virtual MTCCertAuth getCa()
        {
            return ca;
        }

        /// <summary>
        /// The ID is not stored; the CA derives it from the log number on each call.
        /// </summary>
        public virtual byte[] getLogId()
        {
            return ca.logId(logNumber);
        }

        public MTCLog(MTCCertAuth certAuth, long number, long startIndex, long endIndex)
        {
            if (certAuth == null)
            {
                throw new NullPointerException("ca cannot be null");
            }
            // This bound keeps the number within 16 bits, which lets MTCContentSigner place it
            // above a 48-bit index in a 64-bit serial.
            if (number < 1 || number > 65535)
            {
                throw new IllegalArgumentException("log_number out of range [1, 65535]: " + number);
            }
            if (startIndex < 0 || startIndex > 281474976710655L)
            {
                throw new IllegalArgumentException("start out of uint48 range: " + startIndex);
            }
            if (endIndex < 0 || endIndex > 281474976710655L)
            {
                throw new IllegalArgumentException("end out of uint48 range: " + endIndex);
            }

            ca = certAuth;
            logNumber = number;
            start = startIndex;
            end = endIndex;
        }

        public override bool equals(object other)
        {
            if ((object)this == other)
            {
                return true;
            }

            if (!(other is MTCLog))
            {
                return false;
            }

            MTCLog otherLog = (MTCLog)other;
            return logNumber ==  otherLog.logNumber && 
                   start ==  otherLog.start && 
                   end ==  otherLog.end && 
                   Arrays.areEqual(ca.getCaId(), otherLog.ca.getCaId());
        }

        public override int hashCode()
        {
            int caIdHash = Arrays.hashCode(ca.getCaId());
            // Each long is folded to 32 bits by XOR of its high and low halves and then combined
            // with the multiplier 31.
            int withLogNumber = 31 * caIdHash + (int)(logNumber ^ (long)((ulong)logNumber >> 32));
            int withStart = 31 * withLogNumber + (int)(start ^ (long)((ulong)start >> 32));
            return 31 * withStart + (int)(end ^ (long)((ulong)end >> 32));
        }

        public override string toString()
        {
            // Shows the range as half-open, with start included and end excluded.
            return "MTCLog{ca=" + ca.getDottedCaId() + ", log=" + logNumber + ", [" + start + ", " + end + ")}";
        }
    }
}
