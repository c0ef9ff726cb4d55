/*
 * Exception for CAdES processing failures. It extends CMSException, so handlers that catch
 * CMSException also catch it, and the two-argument constructor keeps the underlying exception as
 * its cause.
 */
namespace org.bouncycastle.cades
{
    using global::System.Runtime.Serialization;
    using global::org.bouncycastle.cms;

    [global::IKVM.Attributes.SourceFile("pkix/src/main/java/org/bouncycastle/cades/CAdESException.java")]
    [global::System.Serializable]
    public class CAdESException : global::org.bouncycastle.cms.CMSException
    {
        public CAdESException(string str)
            : base(str)
        {
        }

        public CAdESException(string str, global::java.lang.Exception e)
            : base(str, e)
        {
        }

        [global::IKVM.Attributes.HideFromJava]
        protected CAdESException(SerializationInfo a, StreamingContext b)
            : base(a, b)
        {
        }
    }
}
