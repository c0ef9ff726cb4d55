/*
 * Implements BLS signing and verification where the signed input is the 48-byte compressed public
 * key followed by the message, hashed to G2 under DST. sign derives the public key from the secret
 * key itself. The prefix it builds therefore matches the one verify and aggregateVerify rebuild
 * from the key they are given, as long as that key is the same point. verify checks one signature
 * with a two-term multi-pairing. aggregateVerify validates each key, hashes each augmented message
 * and passes the keys and hashes to BLS12_381Aggregation.aggregateVerifyHashed.
 */
using System;

namespace org.bouncycastle.crypto.bls
{
    /// <summary>
    /// High-level message-augmentation BLS12-381 signature scheme. Signing is performed over
    /// {@code pk || message} where {@code pk} is the serialised public key. This
    /// blocks rogue-key attacks when the public key is not bound through a separate
    /// proof-of-possession step.
    /// </summary>
    public class BLS12_381MessageAugmentation : java.lang.Object
    {
        /// <summary>Implementation-specific domain separation tag.</summary>
        public static readonly byte[] DST;
        
        /// <summary>
        /// Prepends the 48-byte compressed key. A 32-byte message becomes an 80-byte input, and an
        /// empty message yields only the key bytes.
        /// </summary>
        internal static byte[] augment(org.bouncycastle.math.ec.ECPoint publicKey, byte[] message)
        {
            byte[] pk_bytes = global::org.bouncycastle.crypto.bls.BLS12_381Serialization.compressG1(publicKey);
            return global::org.bouncycastle.util.Arrays.concatenate(pk_bytes, message);
        }
        
        private BLS12_381MessageAugmentation()
        {
        }
        
        /// <summary>
        /// The signature is secretKey times the G2 hash of (pk || message), computed with
        /// constantTimeMultiply.
        /// </summary>
        public static global::org.bouncycastle.crypto.bls.BLS12_381G2Point sign(global::java.math.BigInteger secretKey, byte[] message)
        {
            global::org.bouncycastle.math.ec.ECPoint pk = global::org.bouncycastle.crypto.bls.BLS12_381BasicScheme.skToPk(secretKey);
            byte[] augmented = augment(pk, message);
            global::org.bouncycastle.crypto.bls.BLS12_381G2HashToCurve hashToCurve = new global::org.bouncycastle.crypto.bls.BLS12_381G2HashToCurve(DST);
            return hashToCurve.hashToCurve(augmented).constantTimeMultiply(secretKey);
        }
        
        /// <summary>
        /// A null message throws. An invalid key, a null or infinity signature, or a signature
        /// outside the G2 subgroup returns false, and all of these checks run before any hashing or
        /// pairing.
        /// </summary>
        public static bool verify(org.bouncycastle.math.ec.ECPoint publicKey, byte[] message, global::org.bouncycastle.crypto.bls.BLS12_381G2Point signature)
        {
            if (message == null)
            {
                throw new global::java.lang.NullPointerException("message must not be null");
            }
            if (!global::org.bouncycastle.crypto.bls.BLS12_381BasicScheme.keyValidate(publicKey))
                return false;
            if (signature == null || signature.isInfinity())
                return false;
            if (!global::org.bouncycastle.crypto.bls.BLS12_381SubgroupCheck.isInG2Subgroup(signature))
                return false;
            byte[] augmented = augment(publicKey, message);
            global::org.bouncycastle.crypto.bls.BLS12_381G2HashToCurve hashToCurve = new global::org.bouncycastle.crypto.bls.BLS12_381G2HashToCurve(DST);
            global::org.bouncycastle.crypto.bls.BLS12_381G2Point hg = hashToCurve.hashToCurve(augmented);
            org.bouncycastle.math.ec.ECCurve curve = global::org.bouncycastle.crypto.bls.BLS12_381G1.createCurve();
            org.bouncycastle.math.ec.ECPoint g = global::org.bouncycastle.crypto.bls.BLS12_381G1.getGenerator(curve);
            // Computes e(g, sig)·e(-pk, H) with one shared Miller loop and final exponentiation.
            // By bilinearity the product equals one exactly when e(g, sig) = e(pk, H).
            global::org.bouncycastle.crypto.bls.Fp12Element product = global::org.bouncycastle.crypto.bls.BLS12_381Pairing.multiPair(new org.bouncycastle.math.ec.ECPoint[] { g, publicKey.negate() }, new global::org.bouncycastle.crypto.bls.BLS12_381G2Point[] { signature, hg });
            return global::org.bouncycastle.crypto.bls.Fp12Element.ONE.equals((object)product);
        }
        
        /// <summary>
        /// Empty, null or length-mismatched arrays return false, but a null element throws
        /// NullPointerException. Every element is null-checked before any key is validated or any
        /// message is hashed.
        /// </summary>
        public static bool aggregateVerify(org.bouncycastle.math.ec.ECPoint[] publicKeys, byte[][] messages, global::org.bouncycastle.crypto.bls.BLS12_381G2Point signature)
        {
            if (publicKeys == null || messages == null || publicKeys.Length != messages.Length || publicKeys.Length == 0)
                return false;
            for (int i = 0; i < messages.Length; i++)
            {
                if (publicKeys[i] == null)
                {
                    throw new global::java.lang.NullPointerException("pks[" + i + "] must not be null");
                }
                if (messages[i] == null)
                {
                    throw new global::java.lang.NullPointerException("messages[" + i + "] must not be null");
                }
            }
            global::org.bouncycastle.crypto.bls.BLS12_381G2HashToCurve hashToCurve = new global::org.bouncycastle.crypto.bls.BLS12_381G2HashToCurve(DST);
            global::org.bouncycastle.crypto.bls.BLS12_381G2Point[] hashedMessages = new global::org.bouncycastle.crypto.bls.BLS12_381G2Point[publicKeys.Length];
            // Returns false at the first invalid key, before later messages are hashed. One
            // hashToCurve instance serves every message.
            for (int i = 0; i < publicKeys.Length; i++)
            {
                if (!global::org.bouncycastle.crypto.bls.BLS12_381BasicScheme.keyValidate(publicKeys[i]))
                    return false;
                byte[] augmented = augment(publicKeys[i], messages[i]);
                hashedMessages[i] = hashToCurve.hashToCurve(augmented);
            }
            return global::org.bouncycastle.crypto.bls.BLS12_381Aggregation.aggregateVerifyHashed(publicKeys, hashedMessages, signature);
        }
        /// <summary>
        /// DST is the UTF-8 encoding of the tag string. It differs from the tags in
        /// BLS12_381ProofOfPossession, so the same input hashes under a different tag there.
        /// </summary>
        static BLS12_381MessageAugmentation()
        {
            DST = global::org.bouncycastle.util.Strings.toUTF8ByteArray("BLS_SIG_BLS12381G2_XMD:SHA-256_SSWU_RO_AUG_");
        }
    }
}
