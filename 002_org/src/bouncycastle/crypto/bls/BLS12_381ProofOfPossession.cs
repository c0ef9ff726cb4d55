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
        /// barr1 is the domain separation tag, which lets one routine serve both message signatures
        /// and proofs of possession.
        /// </summary>
        private static bool verifyImpl(byte[] barr1, org.bouncycastle.math.ec.ECPoint ecp, byte[] barr2, global::org.bouncycastle.crypto.bls.BLS12_381G2Point blsgp)
        {
            if (barr2 == null)
            {
                throw new global::java.lang.NullPointerException("message must not be null");
            }
            if (!global::org.bouncycastle.crypto.bls.BLS12_381BasicScheme.keyValidate(ecp))
                return false;
            // The signature must be a finite point in G2's prime-order subgroup before it is
            // paired.
            if (blsgp == null || blsgp.isInfinity() || !global::org.bouncycastle.crypto.bls.BLS12_381SubgroupCheck.isInG2Subgroup(blsgp))
                return false;
            global::org.bouncycastle.crypto.bls.BLS12_381G2HashToCurve h = new global::org.bouncycastle.crypto.bls.BLS12_381G2HashToCurve(barr1);
            global::org.bouncycastle.crypto.bls.BLS12_381G2Point hg = h.hashToCurve(barr2);
            org.bouncycastle.math.ec.ECCurve g1Curve = global::org.bouncycastle.crypto.bls.BLS12_381G1.createCurve();
            org.bouncycastle.math.ec.ECPoint g = global::org.bouncycastle.crypto.bls.BLS12_381G1.getGenerator(g1Curve);
            global::org.bouncycastle.crypto.bls.Fp12Element product = global::org.bouncycastle.crypto.bls.BLS12_381Pairing.multiPair(new org.bouncycastle.math.ec.ECPoint[] { g, ecp.negate() }, new global::org.bouncycastle.crypto.bls.BLS12_381G2Point[] { blsgp, hg });
            return global::org.bouncycastle.crypto.bls.Fp12Element.ONE.equals((object)product);
        }
        
        private BLS12_381ProofOfPossession()
        {
        }
        
        public static global::org.bouncycastle.crypto.bls.BLS12_381G2Point sign(global::java.math.BigInteger bi, byte[] barr)
        {
            // The secret key must lie in [1, r), where r is the group order.
            if (bi == null || bi.signum() <= 0 || bi.compareTo(global::org.bouncycastle.crypto.bls.BLS12_381G1.ORDER) >= 0)
            {
                throw new global::java.lang.IllegalArgumentException("invalid secret key");
            }
            global::org.bouncycastle.crypto.bls.BLS12_381G2HashToCurve h = new global::org.bouncycastle.crypto.bls.BLS12_381G2HashToCurve(DST);
            global::org.bouncycastle.crypto.bls.BLS12_381G2Point hg = h.hashToCurve(barr);
            // The secret scalar goes through the constant-time multiply.
            return hg.constantTimeMultiply(bi);
        }
        
        public static bool verify(org.bouncycastle.math.ec.ECPoint ecp, byte[] barr, global::org.bouncycastle.crypto.bls.BLS12_381G2Point blsgp)
        {
            return verifyImpl(DST, ecp, barr, blsgp);
        }
        
        public static global::org.bouncycastle.crypto.bls.BLS12_381G2Point popProve(global::java.math.BigInteger bi)
        {
            org.bouncycastle.math.ec.ECPoint pk = global::org.bouncycastle.crypto.bls.BLS12_381BasicScheme.skToPk(bi);
            byte[] pk_bytes = global::org.bouncycastle.crypto.bls.BLS12_381Serialization.compressG1(pk);
            // POP_DST differs from DST, so a proof over the key bytes can never pass as a message
            // signature.
            global::org.bouncycastle.crypto.bls.BLS12_381G2HashToCurve h = new global::org.bouncycastle.crypto.bls.BLS12_381G2HashToCurve(POP_DST);
            global::org.bouncycastle.crypto.bls.BLS12_381G2Point hg = h.hashToCurve(pk_bytes);
            return hg.constantTimeMultiply(bi);
        }
        
        public static bool popVerify(org.bouncycastle.math.ec.ECPoint ecp, global::org.bouncycastle.crypto.bls.BLS12_381G2Point blsgp)
        {
            if (!global::org.bouncycastle.crypto.bls.BLS12_381BasicScheme.keyValidate(ecp))
                return false;
            // The message being verified is the key's own compressed encoding.
            byte[] pk_bytes = global::org.bouncycastle.crypto.bls.BLS12_381Serialization.compressG1(ecp);
            return verifyImpl(POP_DST, ecp, pk_bytes, blsgp);
        }
        
        public static bool aggregateVerify(org.bouncycastle.math.ec.ECPoint[] ecparr, byte[][] barr, global::org.bouncycastle.crypto.bls.BLS12_381G2Point blsgp)
        {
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
                if (!global::org.bouncycastle.crypto.bls.BLS12_381BasicScheme.keyValidate(ecparr[i]))
                    return false;
                
                
                // Unlike message augmentation, messages are hashed bare; rogue-key resistance here
                // rests on prior popVerify of each key.
                hashedMessages[i] = h.hashToCurve(barr[i]);
            }
            return global::org.bouncycastle.crypto.bls.BLS12_381Aggregation.aggregateVerifyHashed(ecparr, hashedMessages, blsgp);
        }
        
        /// <summary>Fast aggregate verification; the summed public key must not be the point at infinity.</summary>
        public static bool fastAggregateVerify(org.bouncycastle.math.ec.ECPoint[] ecparr, byte[] barr, global::org.bouncycastle.crypto.bls.BLS12_381G2Point blsgp)
        {
            if (ecparr == null || ecparr.Length == 0)
                return false;
            // The sum starts from the first key and adds from index 1 on, while every key,
            // including the first, is validated in the loop.
            org.bouncycastle.math.ec.ECPoint agg = ecparr[0];
            for (int i = 0; i < ecparr.Length; i++)
            {
                if (!global::org.bouncycastle.crypto.bls.BLS12_381BasicScheme.keyValidate(ecparr[i]))
                    return false;
                if (i > 0)
                    agg = agg.add(ecparr[i]);
            }
            org.bouncycastle.math.ec.ECPoint aggNormalized = agg.normalize();
            // If the summed key is infinity, the check fails.
            if (aggNormalized.isInfinity())
                return false;
            return verifyImpl(DST, aggNormalized, barr, blsgp);
        }
        static BLS12_381ProofOfPossession()
        {
            DST = global::org.bouncycastle.util.Strings.toUTF8ByteArray("BLS_SIG_BLS12381G2_XMD:SHA-256_SSWU_RO_POP_");
            POP_DST = global::org.bouncycastle.util.Strings.toUTF8ByteArray("BLS_POP_BLS12381G2_XMD:SHA-256_SSWU_RO_POP_");
        }
    }
}
