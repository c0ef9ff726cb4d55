/*
 * Wraps an SM9 signature user private key, the per-identity key that the master private key
 * derives, as a destroyable JCA private key. Its PKCS#8 encoding has the same shape and the same
 * sm9sign algorithm identifier as the master private key's, so the identifier alone does not tell
 * the two encodings apart. Destroying it delegates to the parameters, after which getEncoded and
 * equals throw. Java serialization is refused outright.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Security;
using IKVM.Attributes;
using org.bouncycastle.asn1;
using org.bouncycastle.asn1.gm;
using org.bouncycastle.asn1.pkcs;
using org.bouncycastle.asn1.x509;
using org.bouncycastle.crypto.@params;
using org.bouncycastle.util;

namespace org.bouncycastle.jcajce.provider.asymmetric.sm9
{
    [Serializable]
    [Implements(new[] { "org.bouncycastle.jcajce.interfaces.SM9SigUserPrivateKey", "javax.security.auth.Destroyable" })]
    internal class BCSM9SigPrivateKey : global::java.lang.Object, global::org.bouncycastle.jcajce.interfaces.SM9SigUserPrivateKey, global::java.security.PrivateKey, global::java.security.Key, global::java.io.Serializable.__Interface, global::javax.security.auth.Destroyable, ISerializable
    {
        private const long serialVersionUID = 1L;

        // The only source of state, including the identity and the master public key that
        // getIdentity and hashCode read.
        [NonSerialized]
        private readonly SM9SigPrivateKeyParameters keyParams;

        internal virtual SM9SigPrivateKeyParameters getKeyParameters()
        {
            return keyParams;
        }

        internal BCSM9SigPrivateKey(SM9SigPrivateKeyParameters smspkp)
            : base()
        {
            keyParams = smspkp;
        }

        public virtual byte[] getEncoded()
        {
            // A destroyed key throws instead of encoding, which also makes equals throw when
            // either operand is destroyed.
            if (keyParams.isDestroyed())
            {
                throw new global::java.lang.IllegalStateException("key destroyed");
            }
            try
            {
                AlgorithmIdentifier algorithm = new AlgorithmIdentifier(GMObjectIdentifiers.sm9sign);
                DEROctetString.abdn();
                // The parameters' encoding is wrapped in an octet string as the PrivateKeyInfo
                // private key field before DER encoding.
                PrivateKeyInfo info = new PrivateKeyInfo(algorithm, (ASN1Encodable)new DEROctetString(keyParams.getEncoded()));
                return info.getEncoded("DER");
            }
            catch (global::java.io.IOException e)
            {
                throw Exceptions.illegalStateException("unable to encode SM9 user private key", e);
            }
        }

        public virtual string getAlgorithm()
        {
            return "SM9-SIGN";
        }

        public virtual string getFormat()
        {
            return "PKCS#8";
        }

        public virtual byte[] getIdentity()
        {
            return keyParams.getIdentity();
        }

        public override bool equals(object obj)
        {
            if (obj == this)
            {
                return true;
            }
            if (!(obj is BCSM9SigPrivateKey))
            {
                return false;
            }
            // A constant-time comparison of full PKCS#8 encodings, reached only when obj is a
            // different BCSM9SigPrivateKey instance.
            return Arrays.constantTimeAreEqual(getEncoded(), ((global::org.bouncycastle.jcajce.provider.asymmetric.sm9.BCSM9SigPrivateKey)obj).getEncoded());
        }

        public override int hashCode()
        {
            // Hashes only the master public key's encoding, so user keys under equally encoded
            // master public keys share a hash code whatever their identities.
            return Arrays.hashCode(keyParams.getMasterPublicKey().getEncoded());
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public virtual void destroy()
        {
            keyParams.destroy();
        }

        public virtual bool isDestroyed()
        {
            return keyParams.isDestroyed();
        }

        [Throws(new string[] { "java.io.ObjectStreamException" })]
        private object writeReplace()
        {
            // Always throws, destroyed or not, so Java serialization of a user private key fails.
            throw new global::java.io.NotSerializableException("SM9 user identity keys are not serializable standalone; re-derive from the master key via generateUserKeyPair");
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

        [HideFromJava]
        protected BCSM9SigPrivateKey(SerializationInfo a, StreamingContext b)
            : base()
        {
            ikvm.@internal.Serialization.readObject(this, a);
        }
    }
}
