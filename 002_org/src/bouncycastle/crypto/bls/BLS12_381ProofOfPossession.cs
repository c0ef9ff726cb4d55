/*
 * Implements BLS signatures in proof-of-possession mode. Messages are hashed to G2 under DST,
 * while proofs hash the signer's compressed public key under POP_DST, so the two kinds of
 * signature rest on hash points derived under different tags. verifyImpl is the check shared by
 * verify, popVerify and fastAggregateVerify, and it takes the tag as a parameter. aggregateVerify
 * instead hands per-message hashes to BLS12_381Aggregation.aggregateVerifyHashed. Messages are
 * hashed without any key prefix, and fastAggregateVerify sums all keys and checks the sum once
 * against one message.
 */
using System;

namespace org.bouncycastle.crypto.bls
{
    /// <summary>
    /// Proof-of-possession variants of BLS12-381
    /// sign/verify/aggregate/fast-aggregate with their own domain separation tags.
    /// </summary>
    public class BLS12_381ProofOfPossession : java.lang.Object
    {
        /// <summary>Implementation-specific domain separation tag.</summary>
        public static readonly byte[] DST;
        
        /// <summary>Proof-of-possession domain separation tag.</summary>
        public static readonly byte[] POP_DST;
        
        /// <summary>
        /// dst is the domain separation tag, which lets one routine serve both message signatures
        /// and proofs of possession.
        /// </summary>
        private static bool verifyImpl(byte[] dst, org.bouncycastle.math.ec.ECPoint publicKey, byte[] message, global::org.bouncycastle.crypto.bls.BLS12_381G2Point signature)
        {
            // A null message throws. An invalid key, a null or infinity signature, or a signature
            // outside the G2 subgroup returns false before hashing. The pairing product e(g,
            // sig)·e(-pk, H(message)) equals one exactly when e(g, sig) = e(pk, H(message)).
            if (message == null)
            {
                throw new global::java.lang.NullPointerException("message must not be null");
            }
            if (!global::org.bouncycastle.crypto.bls.BLS12_381BasicScheme.keyValidate(publicKey))
                return false;
            if (signature == null || signature.isInfinity() || !global::org.bouncycastle.crypto.bls.BLS12_381SubgroupCheck.isInG2Subgroup(signature))
                return false;
            global::org.bouncycastle.crypto.bls.BLS12_381G2HashToCurve hashToCurve = new global::org.bouncycastle.crypto.bls.BLS12_381G2HashToCurve(dst);
            global::org.bouncycastle.crypto.bls.BLS12_381G2Point hg = hashToCurve.hashToCurve(message);
            org.bouncycastle.math.ec.ECCurve g1Curve = global::org.bouncycastle.crypto.bls.BLS12_381G1.createCurve();
            org.bouncycastle.math.ec.ECPoint g = global::org.bouncycastle.crypto.bls.BLS12_381G1.getGenerator(g1Curve);
            global::org.bouncycastle.crypto.bls.Fp12Element product = global::org.bouncycastle.crypto.bls.BLS12_381Pairing.multiPair(new org.bouncycastle.math.ec.ECPoint[] { g, publicKey.negate() }, new global::org.bouncycastle.crypto.bls.BLS12_381G2Point[] { signature, hg });
            return global::org.bouncycastle.crypto.bls.Fp12Element.ONE.equals((object)product);
        }
        
        private BLS12_381ProofOfPossession()
        {
        }
        
        /// <summary>
        /// Requires 0 &lt; secretKey &lt; ORDER and throws IllegalArgumentException otherwise. It
        /// returns secretKey times the hash of message under DST.
        /// </summary>
        public static global::org.bouncycastle.crypto.bls.BLS12_381G2Point sign(global::java.math.BigInteger secretKey, byte[] message)
        {
            if (secretKey == null || secretKey.signum() <= 0 || secretKey.compareTo(global::org.bouncycastle.crypto.bls.BLS12_381G1.ORDER) >= 0)
            {
                throw new global::java.lang.IllegalArgumentException("invalid secret key");
            }
            global::org.bouncycastle.crypto.bls.BLS12_381G2HashToCurve hashToCurve = new global::org.bouncycastle.crypto.bls.BLS12_381G2HashToCurve(DST);
            global::org.bouncycastle.crypto.bls.BLS12_381G2Point hg = hashToCurve.hashToCurve(message);
            return hg.constantTimeMultiply(secretKey);
        }
        
        public static bool verify(org.bouncycastle.math.ec.ECPoint publicKey, byte[] message, global::org.bouncycastle.crypto.bls.BLS12_381G2Point signature)
        {
            return verifyImpl(DST, publicKey, message, signature);
        }
        
        /// <summary>
        /// The proof is secretKey times the hash, under POP_DST, of the key's 48-byte compressed
        /// encoding; popVerify checks it.
        /// </summary>
        public static global::org.bouncycastle.crypto.bls.BLS12_381G2Point popProve(global::java.math.BigInteger secretKey)
        {
            org.bouncycastle.math.ec.ECPoint pk = global::org.bouncycastle.crypto.bls.BLS12_381BasicScheme.skToPk(secretKey);
            byte[] pk_bytes = global::org.bouncycastle.crypto.bls.BLS12_381Serialization.compressG1(pk);
            global::org.bouncycastle.crypto.bls.BLS12_381G2HashToCurve hashToCurve = new global::org.bouncycastle.crypto.bls.BLS12_381G2HashToCurve(POP_DST);
            global::org.bouncycastle.crypto.bls.BLS12_381G2Point hg = hashToCurve.hashToCurve(pk_bytes);
            return hg.constantTimeMultiply(secretKey);
        }
        
        /// <summary>
        /// Validates the key before compressing it, and verifyImpl validates it again. The hashed
        /// bytes match those popProve used whenever the key is the same point, since compressG1
        /// normalises first.
        /// </summary>
        public static bool popVerify(org.bouncycastle.math.ec.ECPoint publicKey, global::org.bouncycastle.crypto.bls.BLS12_381G2Point signature)
        {
            if (!global::org.bouncycastle.crypto.bls.BLS12_381BasicScheme.keyValidate(publicKey))
                return false;
            byte[] pk_bytes = global::org.bouncycastle.crypto.bls.BLS12_381Serialization.compressG1(publicKey);
            return verifyImpl(POP_DST, publicKey, pk_bytes, signature);
        }
        
        /// <summary>
        /// Empty, null or length-mismatched arrays return false. A null element throws before any
        /// key is validated.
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
            // Messages are hashed under DST with no key prefix. The first invalid key returns
            // false before later messages are hashed.
            for (int i = 0; i < publicKeys.Length; i++)
            {
                if (!global::org.bouncycastle.crypto.bls.BLS12_381BasicScheme.keyValidate(publicKeys[i]))
                    return false;
                
                
                hashedMessages[i] = hashToCurve.hashToCurve(messages[i]);
            }
            return global::org.bouncycastle.crypto.bls.BLS12_381Aggregation.aggregateVerifyHashed(publicKeys, hashedMessages, signature);
        }
        
        /// <summary>Fast aggregate verification; the summed public key must not be the point at infinity.</summary>
        public static bool fastAggregateVerify(org.bouncycastle.math.ec.ECPoint[] publicKeys, byte[] message, global::org.bouncycastle.crypto.bls.BLS12_381G2Point signature)
        {
            // A null or empty key array returns false. The loop validates every key, including the
            // first, which seeds agg, and adds keys from index 1 on, so three keys give pk0 + pk1
            // + pk2.
            if (publicKeys == null || publicKeys.Length == 0)
                return false;
            org.bouncycastle.math.ec.ECPoint agg = publicKeys[0];
            for (int i = 0; i < publicKeys.Length; i++)
            {
                if (!global::org.bouncycastle.crypto.bls.BLS12_381BasicScheme.keyValidate(publicKeys[i]))
                    return false;
                if (i > 0)
                    agg = agg.add(publicKeys[i]);
            }
            // The sum is normalised to affine form. An infinity sum, for example from pk and -pk,
            // returns false, and a null message then throws inside verifyImpl.
            org.bouncycastle.math.ec.ECPoint aggNormalized = agg.normalize();
            if (aggNormalized.isInfinity())
                return false;
            return verifyImpl(DST, aggNormalized, message, signature);
        }
        /// <summary>
        /// Separate UTF-8 tags for message signatures and proofs, so the two kinds of hash point
        /// are derived under different tags.
        /// </summary>
        static BLS12_381ProofOfPossession()
        {
            DST = global::org.bouncycastle.util.Strings.toUTF8ByteArray("BLS_SIG_BLS12381G2_XMD:SHA-256_SSWU_RO_POP_");
            POP_DST = global::org.bouncycastle.util.Strings.toUTF8ByteArray("BLS_POP_BLS12381G2_XMD:SHA-256_SSWU_RO_POP_");
        }
    }
}
