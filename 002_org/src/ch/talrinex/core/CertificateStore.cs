/*
 * Declares a certificate store: verify judges a certificate list with a trust callback, and choose
 * returns one certificate for a host via an identity callback.
 */
using IKVM.Attributes;

using java.security.cert;
using java.util;

namespace ch.talrinex.core{
    public interface CertificateStore
    {
        /// <summary>
        /// The Signature keeps the Java generic type, so l is a list of X509Certificate.
        /// </summary>
        [Signature("(Lch/talrinex/core/CertificateTrustCallback;Ljava/lang/String;Ljava/util/List<Ljava/security/cert/X509Certificate;>;)Z")]
        [Throws(new string[] { "java.security.cert.CertificateException" })]
        bool verify(global::ch.talrinex.core.CertificateTrustCallback ctc, global::System.String str, global::java.util.List l);

        [Throws(new string[] { "ch.talrinex.core.exception.ConnectionCanceledException" })]
        X509Certificate choose(ch.talrinex.core.CertificateIdentityCallback cic, string[] strarr, java.security.Principal[] parr, Host h);
    }
}
