/*
 * Wraps SM9 signature master private key parameters as a JCA private key that can also derive
 * per-identity user key pairs. Every method delegates to the one parameters object, so its
 * destroyed flag controls encoding, equality and serialization: once the key is destroyed,
 * getEncoded and writeReplace throw. The PKCS#8 form puts the parameters' own encoding inside an
 * octet string under the SM9 signature algorithm identifier. Java serialization replaces the key
 * with an SM9KeyProxy built from those bytes.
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
using org.bouncycastle.util;

namespace org.bouncycastle.jcajce.provider.asymmetric.sm9
{
    [Serializable]
    [Implements(new[] { "org.bouncycastle.jcajce.interfaces.SM9SigMasterPrivateKey", "javax.security.auth.Destroyable" })]
    internal class BCSM9SigMasterPrivateKey : global::java.lang.Object, global::org.bouncycastle.jcajce.interfaces.SM9SigUserKeyGenerator, global::org.bouncycastle.jcajce.interfaces.SM9SigMasterPrivateKey, global::java.security.PrivateKey, global::java.security.Key, global::javax.security.auth.Destroyable, global::java.io.Serializable.__Interface, ISerializable
    {
        private const long serialVersionUID = 1L;

        // Holds all of the key's state; it is marked non-serialized, and the key is written
        // through the proxy that writeReplace builds instead.
        [NonSerialized]
        private readonly global::org.bouncycastle.crypto.@params.SM9SigMasterPrivateKeyParameters keyParams;

        internal BCSM9SigMasterPrivateKey(global::org.bouncycastle.crypto.@params.SM9SigMasterPrivateKeyParameters smsmpkp)
            : base()
        {
            keyParams = smsmpkp;
        }

        public virtual byte[] getEncoded()
        {
            // A destroyed key throws here instead of yielding its bytes, and equals inherits the
            // check, so comparing against a destroyed key throws IllegalStateException.
            if (keyParams.isDestroyed())
            {
                throw new global::java.lang.IllegalStateException("key destroyed");
            }
            try
            {
                AlgorithmIdentifier algorithm = new AlgorithmIdentifier(GMObjectIdentifiers.sm9sign);
                DEROctetString.abdn();
                // The private key field is an octet string wrapping the parameters' encoding, and
                // the whole PrivateKeyInfo is then rendered as DER.
                PrivateKeyInfo info = new PrivateKeyInfo(algorithm, (ASN1Encodable)new DEROctetString(keyParams.getEncoded()));
                return info.getEncoded("DER");
            }
            catch (global::java.io.IOException e)
            {
                throw Exceptions.illegalStateException("unable to encode SM9 master private key", e);
            }
        }

        // Derives the user private key for identity barr from the master secret; within this class
        // only generateUserKeyPair calls it.
        private global::org.bouncycastle.jcajce.provider.asymmetric.sm9.BCSM9SigPrivateKey extractPrivateKey(byte[] barr)
        {
            return new BCSM9SigPrivateKey(keyParams.generateUserKey(barr));
        }

        internal virtual global::org.bouncycastle.crypto.@params.SM9SigMasterPrivateKeyParameters getKeyParameters()
        {
            return keyParams;
        }

        public virtual global::java.security.KeyPair generateUserKeyPair(byte[] barr)
        {
            // Arguments are evaluated left to right, so the public key constructor runs first and
            // a null identity throws NullPointerException before any user key is derived; the
            // public half pairs the master public parameters with a copy of the identity.
            return new global::java.security.KeyPair(new global::org.bouncycastle.jcajce.provider.asymmetric.sm9.BCSM9SigPublicKey(keyParams.getPublicKeyParameters(), barr), extractPrivateKey(barr));
        }

        public virtual string getAlgorithm()
        {
            return "SM9-SIGN";
        }

        public virtual string getFormat()
        {
            return "PKCS#8";
        }

        public override bool equals(object obj)
        {
            if (obj == this)
            {
                return true;
            }
            if (!(obj is BCSM9SigMasterPrivateKey))
            {
                return false;
            }
            // Unless obj is this same instance, both sides are compared by their full PKCS#8
            // encodings in constant time.
            return Arrays.constantTimeAreEqual(getEncoded(), ((global::org.bouncycastle.jcajce.provider.asymmetric.sm9.BCSM9SigMasterPrivateKey)obj).getEncoded());
        }

        public override int hashCode()
        {
            // The hash comes from the public parameters' encoding, not from the private bytes that
            // equals compares.
            return Arrays.hashCode(keyParams.getPublicKeyParameters().getEncoded());
        }

        // Synchronized on this instance, so concurrent destroy calls reach the parameters one at a
        // time; isDestroyed is not synchronized.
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
            // A destroyed key refuses serialization; otherwise the proxy gets true plus the PKCS#8
            // bytes, where the master public key passes false.
            if (keyParams.isDestroyed())
            {
                throw new global::java.io.NotSerializableException("key destroyed");
            }
            return new global::org.bouncycastle.jcajce.provider.asymmetric.sm9.SM9KeyProxy(true, getEncoded());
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
        protected BCSM9SigMasterPrivateKey(SerializationInfo a, StreamingContext b)
            : base()
        {
            ikvm.@internal.Serialization.readObject(this, a);
        }
    }
}
