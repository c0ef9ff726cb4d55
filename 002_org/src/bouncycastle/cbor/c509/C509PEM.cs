/*
 * Bundles a C509PrivateKey with an optional certificate chain and converts it to and from a
 * two-element CBOR array. The key comes first, followed by either the COSE_C509 certificate form
 * or CBOR null when there is no chain. The chain array is copied on the way in and out, so callers
 * cannot swap entries in the held array. destroy and isDestroyed act on the key alone.
 */
#nullable disable
using IOException = java.io.IOException;
using ByteArrayOutputStream = java.io.ByteArrayOutputStream;
using NullPointerException = java.lang.NullPointerException;
using Throws = IKVM.Attributes.ThrowsAttribute;

namespace org.bouncycastle.cbor.c509
{
    public class C509PEM : java.lang.Object, javax.security.auth.Destroyable
    {
        public C509PEM(C509PrivateKey key, C509Certificate[] chain)
        {
            if (key == null)
            {
                throw new NullPointerException("'privateKey' cannot be null");
            }

            privateKey = key;
            // Array.Clone is a shallow copy: the array is new, but the certificate objects are
            // shared with the caller.
            certificates = chain != null ? (C509Certificate[]) chain.Clone() : null;
        }

        [Throws(new string[] {"java.io.IOException"})]
        public static C509PEM getInstance(byte[] encoding)
        {
            var decoder = new CBORDecoder(encoding);
            int outerCount = decoder.readArrayHeader();
            if (outerCount != 2)
            {
                throw new IOException("C509PEM array must have 2 elements");
            }

            // The key's three-element header is consumed here, so C509PrivateKey.parse starts at
            // the key's first element.
            int keyCount = decoder.readArrayHeader();
            if (keyCount != 3)
            {
                throw new IOException("C509PrivateKey array must have 3 elements");
            }

            C509PrivateKey key = C509PrivateKey.parse(decoder);
            C509Certificate[] certificates = null;
            // Null in the second slot means no chain, and getCertificates then returns null.
            // Anything else is read as the COSE_C509 certificate form.
            if (decoder.nextIsNull())
            {
                decoder.readNull();
            }
            else
            {
                certificates = COSEC509.decode(decoder);
            }

            // Rejects trailing bytes after the two-element array.
            decoder.expectEnd();
            return new C509PEM(key, certificates);
        }

        [Throws(new string[] {"java.io.IOException"})]
        public virtual byte[] getEncoded()
        {
            var bOut = new ByteArrayOutputStream();
            var encoder = new CBOREncoder(bOut);
            encoder.writeArrayHeader(2);
            privateKey.encodeTo(encoder);
            if (certificates == null)
            {
                encoder.writeNull();
            }
            else
            {
                COSEC509.encodeTo(encoder, certificates);
            }

            return bOut.toByteArray();
        }

        public virtual C509PrivateKey getPrivateKey()
        {
            return privateKey;
        }

        public virtual C509Certificate[] getCertificates()
        {
            return certificates != null ? (C509Certificate[]) certificates.Clone() : null;
        }

        /// <summary>
        /// Only the private key is destroyed; the certificates are left untouched.
        /// </summary>
        [Throws(new string[] {"javax.security.auth.DestroyFailedException"})]
        public virtual void destroy()
        {
            privateKey.destroy();
        }

        public virtual bool isDestroyed()
        {
            return privateKey.isDestroyed();
        }

        private readonly C509PrivateKey privateKey;

        private readonly C509Certificate[] certificates;
    }
}
