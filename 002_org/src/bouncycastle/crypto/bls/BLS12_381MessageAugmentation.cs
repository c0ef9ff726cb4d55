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
        /// The public key is prefixed as its 48-byte compressed encoding, so signer and verifier
        /// must serialise it identically.
        /// </summary>
        internal static byte[] augment(org.bouncycastle.math.ec.ECPoint ecp, byte[] barr)
        {
            byte[] pk_bytes = global::org.bouncycastle.crypto.bls.BLS12_381Serialization.compressG1(ecp);
            return global::org.bouncycastle.util.Arrays.concatenate(pk_bytes, barr);
        }
        
        private BLS12_381MessageAugmentation()
        {
        }
        
        public static global::org.bouncycastle.crypto.bls.BLS12_381G2Point sign(global::java.math.BigInteger bi, byte[] barr)
        {
            global::org.bouncycastle.math.ec.ECPoint pk = global::org.bouncycastle.crypto.bls.BLS12_381BasicScheme.skToPk(bi);
            byte[] augmented = augment(pk, barr);
            global::org.bouncycastle.crypto.bls.BLS12_381G2HashToCurve h = new global::org.bouncycastle.crypto.bls.BLS12_381G2HashToCurve(DST);
            // The secret key is the scalar, hence the constant-time multiply.
            return h.hashToCurve(augmented).constantTimeMultiply(bi);
        }
        
        public static bool verify(org.bouncycastle.math.ec.ECPoint ecp, byte[] barr, global::org.bouncycastle.crypto.bls.BLS12_381G2Point blsgp)
        {
            // A null message throws, while a bad key or signature only returns false.
            if (barr == null)
            {
                throw new global::java.lang.NullPointerException("message must not be null");
            }
            if (!global::org.bouncycastle.crypto.bls.BLS12_381BasicScheme.keyValidate(ecp))
                return false;
            // The infinity signature is rejected before the subgroup check and the pairing.
            if (blsgp == null || blsgp.isInfinity())
                return false;
            if (!global::org.bouncycastle.crypto.bls.BLS12_381SubgroupCheck.isInG2Subgroup(blsgp))
                return false;
            byte[] augmented = augment(ecp, barr);
            global::org.bouncycastle.crypto.bls.BLS12_381G2HashToCurve h = new global::org.bouncycastle.crypto.bls.BLS12_381G2HashToCurve(DST);
            global::org.bouncycastle.crypto.bls.BLS12_381G2Point hg = h.hashToCurve(augmented);
            org.bouncycastle.math.ec.ECCurve curve = global::org.bouncycastle.crypto.bls.BLS12_381G1.createCurve();
            org.bouncycastle.math.ec.ECPoint g = global::org.bouncycastle.crypto.bls.BLS12_381G1.getGenerator(curve);
            // Checks e(g, sig)·e(-pk, H(pk||m)) = 1, which is e(g, sig) = e(pk, H). One multiPair
            // shares a single final exponentiation.
            global::org.bouncycastle.crypto.bls.Fp12Element e = global::org.bouncycastle.crypto.bls.BLS12_381Pairing.multiPair(new org.bouncycastle.math.ec.ECPoint[] { g, ecp.negate() }, new global::org.bouncycastle.crypto.bls.BLS12_381G2Point[] { blsgp, hg });
            return global::org.bouncycastle.crypto.bls.Fp12Element.ONE.equals((object)e);
        }
        
        public static bool aggregateVerify(org.bouncycastle.math.ec.ECPoint[] ecparr, byte[][] barr, global::org.bouncycastle.crypto.bls.BLS12_381G2Point blsgp)
        {
            // Empty or mismatched arrays return false, while null entries throw below.
            if (ecparr == null || barr == null || ecparr.Length != barr.Length || ecparr.Length == 0)
                return false;
            for (int i = 0; i < barr.Length; i++)
            {
                if (ecparr[i] == null)
                {
                    string m1 = "pks[" + i + "] must not be null";
                    throw new global::java.lang.NullPointerException(m1);
                }
                if (barr[i] == null)
                {
                    string m2 = "messages[" + i + "] must not be null";
                    throw new global::java.lang.NullPointerException(m2);
                }
            }
            global::org.bouncycastle.crypto.bls.BLS12_381G2HashToCurve h = new global::org.bouncycastle.crypto.bls.BLS12_381G2HashToCurve(DST);
            global::org.bouncycastle.crypto.bls.BLS12_381G2Point[] hashedMessages = new global::org.bouncycastle.crypto.bls.BLS12_381G2Point[ecparr.Length];
            for (int i = 0; i < ecparr.Length; i++)
            {
                // One invalid key fails the whole batch. Each message is augmented with its own
                // key.
                if (!global::org.bouncycastle.crypto.bls.BLS12_381BasicScheme.keyValidate(ecparr[i]))
                    return false;
                byte[] augmented = augment(ecparr[i], barr[i]);
                hashedMessages[i] = h.hashToCurve(augmented);
            }
            return global::org.bouncycastle.crypto.bls.BLS12_381Aggregation.aggregateVerifyHashed(ecparr, hashedMessages, blsgp);
        }
        static BLS12_381MessageAugmentation()
        {
            DST = global::org.bouncycastle.util.Strings.toUTF8ByteArray("BLS_SIG_BLS12381G2_XMD:SHA-256_SSWU_RO_AUG_");
        }
    }
}
