/*
 * Groups string constants for the CBOR media types of C509 certificates, requests, request
 * templates, private keys, PEM-style bundles and the COSE form. The private constructor prevents
 * instances.
 */
#nullable disable

namespace org.bouncycastle.cbor.c509
{
    public sealed class C509MediaTypes : java.lang.Object
    {
        public const string CERTIFICATE = "application/cose-c509-cert+cbor";

        public const string COSE_C509 = "application/cose-c509+cbor";

        public const string CERTIFICATION_REQUEST = "application/cose-c509-pkcs10+cbor";

        public const string CERTIFICATION_REQUEST_TEMPLATE = "application/cose-c509-crtemplate+cbor";

        public const string PRIVATE_KEY = "application/cose-c509-privkey+cbor";

        public const string PEM = "application/cose-c509-pem+cbor";

        private C509MediaTypes()
        {
        }
    }
}
