/*
 * Represents an SM9 signature user public key as a master public key paired with an identity byte
 * string. It has no encoding of its own: getEncoded and getFormat return null. Equality and
 * hashing combine the master parameters' encoding with the identity bytes, and Java serialization
 * is refused.
 */
using System;
using System.Runtime.Serialization;
using System.Security;
using IKVM.Attributes;
using org.bouncycastle.crypto.@params;
using org.bouncycastle.util;

namespace org.bouncycastle.jcajce.provider.asymmetric.sm9
{
    [Serializable]
    [Implements(new[] { "org.bouncycastle.jcajce.interfaces.SM9SigUserPublicKey" })]
    internal class BCSM9SigPublicKey : global::java.lang.Object, global::java.security.Key, global::java.io.Serializable.__Interface, ISerializable, global::org.bouncycastle.jcajce.interfaces.SM9SigUserPublicKey, global::java.security.PublicKey
    {
        private const long serialVersionUID = 1L;

        [NonSerialized]
        private readonly global::org.bouncycastle.crypto.@params.SM9SigMasterPublicKeyParameters masterParams;

        // A private copy of the caller's identity, cloned on the way in and on the way out, so no
        // caller can change it after construction.
        [NonSerialized]
        private readonly byte[] identity;

        internal BCSM9SigPublicKey(global::org.bouncycastle.crypto.@params.SM9SigMasterPublicKeyParameters smsmpkp, byte[] barr)
            : base()
        {
            // Null is rejected up front, while an empty array passes and is kept as an empty
            // identity.
            if (barr == null)
            {
                throw new global::java.lang.NullPointerException("identity cannot be null");
            }
            masterParams = smsmpkp;
            identity = Arrays.clone(barr);
        }

        internal virtual global::org.bouncycastle.crypto.@params.SM9SigMasterPublicKeyParameters getMasterPublicKeyParameters()
        {
            return masterParams;
        }

        public virtual global::org.bouncycastle.jcajce.interfaces.SM9SigMasterPublicKey getMasterPublicKey()
        {
            // Builds a new wrapper on each call around the same master parameters object.
            return new global::org.bouncycastle.jcajce.provider.asymmetric.sm9.BCSM9SigMasterPublicKey(masterParams);
        }

        public virtual byte[] getIdentity()
        {
            return Arrays.clone(identity);
        }

        public virtual string getAlgorithm()
        {
            return "SM9-SIGN";
        }

        public virtual string getFormat()
        {
            return null;
        }

        public virtual byte[] getEncoded()
        {
            return null;
        }

        public override bool equals(object obj)
        {
            if (obj == this)
            {
                return true;
            }
            if (!(obj is BCSM9SigPublicKey))
            {
                return false;
            }
            BCSM9SigPublicKey other = (global::org.bouncycastle.jcajce.provider.asymmetric.sm9.BCSM9SigPublicKey)obj;
            // Both parts must match: the same identity under a different master public key is not
            // equal, and neither is a different identity under the same master public key.
            return Arrays.areEqual(masterParams.getEncoded(), other.masterParams.getEncoded()) && Arrays.areEqual(identity, other.identity);
        }

        public override int hashCode()
        {
            // Combines the two hashes as 31 times the master hash plus the identity hash; for
            // example, hashes 2 and 5 give 67.
            return 31 * Arrays.hashCode(masterParams.getEncoded()) + Arrays.hashCode(identity);
        }

        [Throws(new string[] { "java.io.ObjectStreamException" })]
        private object writeReplace()
        {
            // Always throws; to rebuild this key, the master public key and the identity must be
            // stored separately and passed back through getUserPublicKey.
            throw new global::java.io.NotSerializableException("SM9 user public keys are not serializable standalone; persist the master public key and identity separately");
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
        protected BCSM9SigPublicKey(SerializationInfo a, StreamingContext b)
            : base()
        {
            ikvm.@internal.Serialization.readObject(this, a);
        }
    }
}
