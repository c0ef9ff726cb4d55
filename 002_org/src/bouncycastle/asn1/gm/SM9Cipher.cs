/*
 * Holds an SM9 ciphertext and converts it to and from a four-element ASN.1 sequence: an integer
 * encryption type, C1 as a BIT STRING, then C3 and C2 as OCTET STRINGs. getInstance either returns
 * an existing instance or parses a sequence through the private constructor. The public
 * constructor and the getters copy the byte arrays, so the object's contents can't be changed from
 * outside.
 */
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

        private static byte[] octets(ASN1BitString bitString) {
            // Nonzero pad bits mean the bit length is not a multiple of 8, so the value could not
            // be held as whole bytes.
            if (bitString.getPadBits() != 0) {
                throw new IllegalArgumentException("SM9 ciphertext C1 must be an octet-aligned BIT STRING");
            }

            return bitString.getOctets();
        }

        private SM9Cipher(ASN1Sequence seq) {
            int size = seq.size();
            // A sequence with fewer or more than four elements is rejected before any element is
            // read.
            if (size != 4) {
                throw new IllegalArgumentException("Bad sequence size: " + size);
            }

            ASN1Integer typeNumber = ASN1Integer.getInstance(seq.getObjectAt(0));
            // Only integer values 0 and 1 are accepted, and they map to the two type constants.
            if (typeNumber.hasValue(0)) {
                enType = EN_TYPE_STREAM;
            } else if (typeNumber.hasValue(1)) {
                enType = EN_TYPE_SM4;
            } else {
                throw new IllegalArgumentException("unsupported SM9 encryption type (only stream and SM4-ECB are supported)");
            }

            c1 = octets(ASN1BitString.getInstance(seq.getObjectAt(1)));
            // Element 2 is C3 and element 3 is C2, the same order toASN1Primitive writes them.
            c3 = ASN1OctetString.getInstance(seq.getObjectAt(2)).getOctets();
            c2 = ASN1OctetString.getInstance(seq.getObjectAt(3)).getOctets();
        }

        public SM9Cipher(int type, byte[] c1Octets, byte[] c3Octets, byte[] c2Octets) {
            enType = type;
            c1 = Arrays.clone(c1Octets);
            c3 = Arrays.clone(c3Octets);
            c2 = Arrays.clone(c2Octets);
        }

        public static SM9Cipher getInstance(object obj) {
            if (obj is SM9Cipher) {
                return (SM9Cipher)obj;
            }

            if (obj != null) {
                // Any other non-null object goes through ASN1Sequence.getInstance, and a null
                // argument returns null.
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
            ASN1EncodableVector elements;
            (elements = new ASN1EncodableVector(4)).add(new ASN1Integer(enType));
            // C1 is written with zero pad bits, so the output passes the octet-alignment check in
            // octets.
            elements.add(new DERBitString(c1));
            elements.add(new DEROctetString(c3));
            elements.add(new DEROctetString(c2));
            return new DERSequence(elements);
        }
    }
}
