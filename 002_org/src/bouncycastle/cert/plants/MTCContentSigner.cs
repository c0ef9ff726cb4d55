/*
 * Produces a Merkle Tree Certificate proof in place of an ordinary signature. The caller gets the
 * output stream, writes the TBS certificate bytes into it, and then calls getSignature. That
 * method checks that the certificate serial names this signer's log, evaluates the stored
 * inclusion proof to get the subtree hash, and has the cosigner sign it. It returns the encoded
 * MTCProof that carries that cosignature.
 */
using java.io;
using java.lang;
using java.math;
using org.bouncycastle.asn1;
using org.bouncycastle.asn1.plants;
using org.bouncycastle.asn1.x509;
using org.bouncycastle.@operator;
using org.bouncycastle.util;

namespace org.bouncycastle.cert.plants
{

    public class MTCContentSigner : Object, ContentSigner
    {
        private static readonly AlgorithmIdentifier MTC_SIG_ALG =
          new AlgorithmIdentifier(MTCObjectIdentifiers.id_alg_mtcProof);
        private static readonly BigInteger UINT48_MASK = BigInteger.valueOf(0xFFFFFFFFFFFFL);

        private readonly MerkleTreeHash hashFunc;
        private readonly MTCLog log;
        private readonly byte[] inclusionProof;
        private readonly MTCCosigner cosigner;
        /// <summary>
        /// Shared between getOutputStream and getSignature; it holds only what was written since
        /// the last getOutputStream call.
        /// </summary>
        private readonly ByteArrayOutputStream tbsBuf = new ByteArrayOutputStream();

        public MTCContentSigner(MTCLog issuanceLog, byte[] proofBytes, MTCCosigner subtreeCosigner)
        {
            hashFunc = issuanceLog.getCa().getHashFunc();
            log = issuanceLog;
            inclusionProof = Arrays.clone(proofBytes);
            cosigner = subtreeCosigner;
        }


        public virtual AlgorithmIdentifier getAlgorithmIdentifier()
        {
            return MTC_SIG_ALG;
        }

        public virtual OutputStream getOutputStream()
        {
            // Reset so that a reused signer never includes bytes left over from an earlier
            // certificate.
            tbsBuf.reset();
            return tbsBuf;
        }

        public virtual byte[] getSignature()
        {
            byte[] tbs;
            BigInteger serial;
            long startIdx;
            MTCProof proof;
            byte[] entryHash;
            byte[] subtreeHash;
            MTCSignature cosig;
            try
            {
                tbs = tbsBuf.toByteArray();
                serial = TBSCertificate.getInstance(tbs).getSerialNumber().getValue();
                // The serial packs the log number above a 48-bit entry index. For log 2 and index
                // 5 it is 2·2^48+5 = 562949953421317, and shifting right by 48 gives back 2.
                // Serials that are zero, negative or wider than 64 bits are rejected.
                if (serial.signum() <= 0 || serial.bitLength() > 64 || serial.shiftRight(48).longValue() != log.getLogNumber())
                {
                    throw new IllegalStateException("certificate serial " + serial + " does not name issuance log " + log.getLogNumber());
                }
                // The low 48 bits give the entry index, which is 5 in the example above.
                startIdx = serial.and(UINT48_MASK).longValue();
                // This unsigned proof is used only to split the inclusion proof bytes into
                // hash-sized pieces.
                proof = new MTCProof(log, inclusionProof);
                entryHash = MerkleTreeCertificateValidator.computeEntryHash(tbs, hashFunc);
                // Folds the entry hash up through the proof hashes, for this index within [start,
                // end), to get the subtree hash the cosigner signs.
                subtreeHash = MerkleTreePrimitives.evaluateSubtreeInclusionProof(startIdx, log.getStart(), log.getEnd(), entryHash, proof.getHashList(hashFunc.getHashSize()), hashFunc);
                cosig = cosigner.cosignSubtree(log, subtreeHash);
                return new MTCProof(log, inclusionProof, cosig).encode();
            }
            catch (IOException ex)
            {
                // Both failure kinds are rethrown as IllegalStateException, and the original
                // exception is kept as the cause.
                throw new IllegalStateException("MTC content signing failed: " + ex.getMessage(), ex);
            }
            catch (InvalidProofException ex2)
            {
                throw new IllegalStateException("MTC content signing failed: " + ex2.getMessage(), ex2);
            }
        }
    }
}
