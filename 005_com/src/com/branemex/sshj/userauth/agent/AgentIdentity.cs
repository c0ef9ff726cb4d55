/*
 * Holds one key reported by an SSH agent: the parsed public key, the raw key blob it was parsed
 * from, and the agent's comment. The blob is what gets sent back to the agent to pick this key
 * when signing.
 */
using java.lang;
using java.security;

namespace com.branemex.sshj.userauth.agent
{
    public class AgentIdentity : Object
    {
        private readonly PublicKey publicKey;
        private readonly byte[] keyBlob;
        private readonly string comment;

        public AgentIdentity(PublicKey publicKey, byte[] keyBlob, string comment)
        {
            this.publicKey = publicKey;
            this.keyBlob = keyBlob;
            this.comment = comment;
        }

        public virtual PublicKey getPublicKey()
        {
            return publicKey;
        }

        public virtual byte[] getKeyBlob()
        {
            // Hands out a copy so callers cannot change the stored blob. The constructor, however,
            // keeps the array reference it was given.
            return (byte[])keyBlob.Clone();
        }

        public virtual string getComment()
        {
            return comment;
        }

        public override string toString()
        {
            return "AgentIdentity{" + comment + ", " + publicKey.getAlgorithm() + "}";
        }
    }
}
