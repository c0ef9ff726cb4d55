/*
 * Holds one cosigner ID of 1 to 255 bytes and its signature of 0 to 65535 bytes. These are the
 * sizes that MTCProof.encode's length prefixes can hold. Both arrays are copied when the object is
 * built and again on each get, so callers cannot change the stored values.
 */
using java.lang;
using org.bouncycastle.util;

namespace org.bouncycastle.cert.plants
{
    public class MTCSignature : Object
    {
        private readonly byte[] cosignerId;

        private readonly byte[] signature;

        public MTCSignature(byte[] cosignerIdBytes, byte[] signatureBytes)
        {
            if (cosignerIdBytes == null || cosignerIdBytes.Length < 1 || cosignerIdBytes.Length > 255)
            {
                throw new IllegalArgumentException("cosigner_id length must be 1..255 bytes");
            }

            if (signatureBytes == null || signatureBytes.Length > 65535)
            {
                throw new IllegalArgumentException("signature length must be 0..65535 bytes");
            }

            cosignerId = Arrays.clone(cosignerIdBytes);
            signature = Arrays.clone(signatureBytes);
        }

        public virtual byte[] getCosignerId()
        {
            return Arrays.clone(cosignerId);
        }

        public virtual byte[] getSignature()
        {
            return Arrays.clone(signature);
        }
    }
}
