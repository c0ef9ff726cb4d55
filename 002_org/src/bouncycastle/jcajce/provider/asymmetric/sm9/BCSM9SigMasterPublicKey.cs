/*
 * Wraps SM9 signature master public key parameters as a JCA public key and derives per-identity
 * user public keys from them. Its X.509 SubjectPublicKeyInfo encoding, under the SM9 signature
 * algorithm identifier, backs equals, hashCode and serialization. Serialization swaps the key for
 * an SM9KeyProxy that carries a false flag.
 */
using System;
using System.Runtime.Serialization;
using System.Security;
using IKVM.Attributes;
using java.security;
using org.bouncycastle.asn1.gm;
using org.bouncycastle.asn1.x509;
using org.bouncycastle.crypto.@params;
using org.bouncycastle.util;

namespace org.bouncycastle.jcajce.provider.asymmetric.sm9
{
    [Serializable]
    [Implements(new[] { "org.bouncycastle.jcajce.interfaces.SM9SigMasterPublicKey" })]
    internal class BCSM9SigMasterPublicKey : global::java.lang.Object, Key, PublicKey, global::org.bouncycastle.jcajce.interfaces.SM9SigMasterPublicKey, global::java.io.Serializable.__Interface, global::System.Runtime.Serialization.ISerializable
    {
        private const long serialVersionUID = 1L;

        [NonSerialized]
        private readonly SM9SigMasterPublicKeyParameters keyParams;

        public virtual byte[] getEncoded()
        {
            try
            {
                // The parameters' encoding becomes the subject public key bits directly, with no
                // octet-string wrapper like the one in the private key's PKCS#8 form.
                SubjectPublicKeyInfo info = new SubjectPublicKeyInfo(new AlgorithmIdentifier(GMObjectIdentifiers.sm9sign), keyParams.getEncoded());
                return info.getEncoded("DER");
            }
            catch (global::java.io.IOException e)
            {
                throw Exceptions.illegalStateException("unable to encode SM9 master public key", e);
            }
        }

        internal BCSM9SigMasterPublicKey(SM9SigMasterPublicKeyParameters smsmpkp)
            : base()
        {
            keyParams = smsmpkp;
        }

        internal virtual SM9SigMasterPublicKeyParameters getKeyParameters()
        {
            return keyParams;
        }

        // Each call builds a new user key from these parameters and a copy of barr; a null barr
        // throws NullPointerException in that constructor.
        public virtual PublicKey getUserPublicKey(byte[] barr)
        {
            return new BCSM9SigPublicKey(keyParams, barr);
        }

        public virtual string getAlgorithm()
        {
            return "SM9-SIGN";
        }

        public virtual string getFormat()
        {
            return "X.509";
        }

        public override bool equals(object obj)
        {
            if (obj == this)
            {
                return true;
            }
            if (!(obj is BCSM9SigMasterPublicKey))
            {
                return false;
            }
            // Public encodings are compared with an ordinary byte comparison, and hashCode hashes
            // the same encoding, so equal keys hash equally.
            return Arrays.areEqual(getEncoded(), ((global::org.bouncycastle.jcajce.provider.asymmetric.sm9.BCSM9SigMasterPublicKey)obj).getEncoded());
        }

        public override int hashCode()
        {
            return Arrays.hashCode(getEncoded());
        }

        private object writeReplace()
        {
            // There is no destroyed check because this key has no destroy; the false flag is the
            // counterpart of the true that the master private key passes.
            return new global::org.bouncycastle.jcajce.provider.asymmetric.sm9.SM9KeyProxy(false, getEncoded());
        }

        [HideFromJava]
        [SecurityCritical]
        protected virtual void GetObjectData(SerializationInfo a, StreamingContext b)
        {
            ikvm.@internal.Serialization.writeObject(this, a);
        }

        void ISerializable.GetObjectData(global::System.Runtime.Serialization.SerializationInfo p0, global::System.Runtime.Serialization.StreamingContext p1)
        {
#pragma warning disable 612, 618
            this.GetObjectData(p0, p1);
#pragma warning restore 612, 618
        }

        // Deserialization hands the incoming data to the IKVM runtime's readObject, which fills
        // this newly constructed instance.
        [HideFromJava]
        protected BCSM9SigMasterPublicKey(SerializationInfo a, StreamingContext b)
            : base()
        {
            ikvm.@internal.Serialization.readObject(this, a);
        }
    }
}
