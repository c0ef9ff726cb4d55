using IKVM.Attributes;
using java.lang;
using org.bouncycastle.util;

namespace org.bouncycastle.asn1.gm {
    [SourceFile(null)]
    public class SM9Cipher : ASN1Object {
        public const int EN_TYPE_STREAM = 0;
        public const int EN_TYPE_SM4 = 1;
        private readonly int enType;
        private readonly byte[] c1;
        private readonly byte[] c3;
        private readonly byte[] c2;

        /// <summary>
        /// Rejects a BIT STRING whose length is not a whole number of bytes, so C1 never carries
        /// padding bits.
        /// </summary>
        private static byte[] octets(ASN1BitString asnbs) {
            if (asnbs.getPadBits() != 0) {
                throw new IllegalArgumentException("SM9 ciphertext C1 must be an octet-aligned BIT STRING");
            }

            return asnbs.getOctets();
        }

        private SM9Cipher(ASN1Sequence asns) {
            int size = asns.size();
            if (size != 4) {
                string message = "Bad sequence size: " + size;
                throw new IllegalArgumentException(message);
            }

            ASN1Integer asN1Integer = ASN1Integer.getInstance(asns.getObjectAt(0));
            // Only types 0 and 1 are accepted. Any other value fails the parse.
            if (asN1Integer.hasValue(0)) {
                enType = EN_TYPE_STREAM;
            } else if (asN1Integer.hasValue(1)) {
                enType = EN_TYPE_SM4;
            } else {
                throw new IllegalArgumentException("unsupported SM9 encryption type (only stream and SM4-ECB are supported)");
            }

            c1 = octets(ASN1BitString.getInstance(asns.getObjectAt(1)));
            // Index 2 is C3 and index 3 is C2. toASN1Primitive must write them in the same order.
            c3 = ASN1OctetString.getInstance(asns.getObjectAt(2)).getOctets();
            c2 = ASN1OctetString.getInstance(asns.getObjectAt(3)).getOctets();
        }

        /// <summary>
        /// The type is not checked here, but anything other than 0 or 1 fails when parsed back. The
        /// arrays are copied, so later changes by the caller don't reach this object.
        /// </summary>
        public SM9Cipher(int i, byte[] barr1, byte[] barr2, byte[] barr3) {
            enType = i;
            c1 = Arrays.clone(barr1);
            c3 = Arrays.clone(barr2);
            c2 = Arrays.clone(barr3);
        }

        public static SM9Cipher getInstance(object obj) {
            if (obj is SM9Cipher) {
                return (SM9Cipher)obj;
            }

            if (obj != null) {
                return new SM9Cipher(ASN1Sequence.getInstance(obj));
            }

            return null;
        }

        public virtual int getEnType() {
            return enType;
        }

        public virtual byte[] getC1() {
            return Arrays.clone(c1);
        }

        public virtual byte[] getC3() {
            return Arrays.clone(c3);
        }

        public virtual byte[] getC2() {
            return Arrays.clone(c2);
        }

        public override ASN1Primitive toASN1Primitive() {
            ASN1EncodableVector asN1EncodableVector;
            (asN1EncodableVector = new ASN1EncodableVector(4)).add(new ASN1Integer(enType));
            asN1EncodableVector.add(new DERBitString(c1));
            asN1EncodableVector.add(new DEROctetString(c3));
            asN1EncodableVector.add(new DEROctetString(c2));
            return new DERSequence(asN1EncodableVector);
        }
    }
}
