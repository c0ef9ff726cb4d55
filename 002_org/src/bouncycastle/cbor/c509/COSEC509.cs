#nullable disable
using IOException = java.io.IOException;
using ByteArrayOutputStream = java.io.ByteArrayOutputStream;
using Throws = IKVM.Attributes.ThrowsAttribute;

namespace org.bouncycastle.cbor.c509
{
    /// <summary>
    /// The COSE_C509 structure of draft-ietf-cose-cbor-encoded-cert-20, Section 3.4:
    /// COSE_C509 = C509CertData / [ 2* C509CertData ], C509CertData = bytes .cbor C509Certificate.
    /// One certificate is a bare byte string holding its encoding; two or more are an array of
    /// such byte strings, in the order given.
    /// </summary>
    internal sealed class COSEC509 : java.lang.Object
    {
        [Throws(new string[] { "java.io.IOException" })]
        internal static void encodeTo(CBOREncoder encoder, C509Certificate[] certificates)
        {
            if (certificates.Length == 0)
            {
                throw new IOException("COSE_C509 must hold at least one certificate");
            }

            if (certificates.Length > 1)
            {
                encoder.writeArrayHeader(certificates.Length);
            }

            for (int i = 0; i != certificates.Length; i++)
            {
                encoder.writeByteString(certificates[i].getEncoded());
            }
        }

        [Throws(new string[] { "java.io.IOException" })]
        internal static C509Certificate[] decode(CBORDecoder decoder)
        {
            // A bare byte string is the single-certificate form; an array must hold at least two,
            // so each list of certificates has only one encoding.
            if (decoder.peekMajorType() == CBORType.BYTE_STRING)
            {
                return new C509Certificate[] { C509Certificate.getInstance(decoder.readByteString()) };
            }

            int count = decoder.readArrayHeader();
            if (count < 2)
            {
                throw new IOException("COSE_C509 array must hold at least 2 certificates");
            }

            C509Certificate[] certificates = new C509Certificate[count];
            for (int i = 0; i != count; i++)
            {
                certificates[i] = C509Certificate.getInstance(decoder.readByteString());
            }

            return certificates;
        }

        private COSEC509()
        {
        }
    }
}
