/*
 * Holds an SM9 signature as the pair (h, S) and converts it to and from a two-element ASN.1
 * sequence. h is an OCTET STRING and S is a whole-byte BIT STRING. Parsing goes through
 * getInstance, and the arrays are copied on the way in and on the way out.
 */
using IKVM.Attributes;
using java.lang;
using org.bouncycastle.util;

namespace org.bouncycastle.asn1.gm {
    [SourceFile(null)]
    public class SM9Signature : ASN1Object {
        private readonly byte[] h;
        private readonly byte[] s;

        private static byte[] octets(ASN1BitString bitString) {
            // Pad bits would leave S with a partial final byte, so such a value is rejected.
            if (bitString.getPadBits() != 0) {
                throw new IllegalArgumentException("SM9 signature S must be an octet-aligned BIT STRING");
            }

            return bitString.getOctets();
        }

        private SM9Signature(ASN1Sequence seq) {
            int size = seq.size();
            // The sequence must hold exactly h and S, in that order.
            if (size != 2) {
                throw new IllegalArgumentException("Bad sequence size: " + size);
            }

            h = ASN1OctetString.getInstance(seq.getObjectAt(0)).getOctets();
            s = octets(ASN1BitString.getInstance(seq.getObjectAt(1)));
        }

        public SM9Signature(byte[] hOctets, byte[] sOctets) {
            h = Arrays.clone(hOctets);
            s = Arrays.clone(sOctets);
        }

        public static SM9Signature getInstance(object obj) {
            if (obj is SM9Signature) {
                return (SM9Signature)obj;
            }

            if (obj != null) {
                // Non-null objects that aren't already an SM9Signature are converted through
                // ASN1Sequence.getInstance.
                return new SM9Signature(ASN1Sequence.getInstance(obj));
            }

            return null;
        }

        public virtual byte[] getH() {
            return Arrays.clone(h);
        }

        public virtual byte[] getS() {
            return Arrays.clone(s);
        }

        public override ASN1Primitive toASN1Primitive() {
            ASN1EncodableVector elements;
            (elements = new ASN1EncodableVector(2)).add(new DEROctetString(h));
            // S is written with zero pad bits, so the encoding can be read back by the private
            // constructor.
            elements.add(new DERBitString(s));
            return new DERSequence(elements);
        }
    }
}
