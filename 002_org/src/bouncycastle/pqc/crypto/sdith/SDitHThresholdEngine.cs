/*
 * Implements signing and verification for the threshold variant of SDitH. The signer builds a
 * plain share from the private key and PRG output, splits it into polynomial shares for every
 * party in each of paramTau repetitions, commits to each party's share and builds one Merkle tree
 * per repetition. A hash over the tree roots gives the MPC challenge, from which broadcast values
 * are computed. A second hash, which also covers the message, picks the parties whose witness
 * shares and authentication paths are written out. Verification rebuilds those parties' shares
 * from their broadcasts, recommits them, climbs the paths back to the roots and accepts only if
 * the MPC challenge hash matches. All field arithmetic branches on isP251 between GF(256) and
 * arithmetic mod 251, and the byte layouts fixed in the constructor are shared by both sides.
 */
using org.bouncycastle.crypto.digests;
using org.bouncycastle.math.raw;
using org.bouncycastle.util;
using System;

namespace org.bouncycastle.pqc.crypto.sdith
{
    /// <summary>
    /// Holds only parameter-derived sizes and offsets plus the random source, all readonly, so one
    /// instance can sign and verify repeatedly; all per-call state lives in locals.
    /// </summary>
    internal sealed class SDitHThresholdEngine : global::java.lang.Object
    {
        private readonly global::org.bouncycastle.pqc.crypto.sdith.SDitHParameters @params;

        /// <summary>
        /// Read only by sign, for the salt and seed, and handed to SDitHEngine for key operations;
        /// verification never uses it.
        /// </summary>
        private readonly global::java.security.SecureRandom random;

        private readonly int seedSize;

        private readonly int saltSize;

        private readonly int hashSize;

        private readonly int commitSize;

        /// <summary>
        /// Bytes per extension-field element; fpointMulBytes nevertheless reads and writes products
        /// as four-byte little-endian ints.
        /// </summary>
        private readonly int extDegree;

        private readonly int paramK;

        private readonly int paramD;

        private readonly int paramT;

        private readonly int paramTau;

        /// <summary>
        /// Used as the Merkle tree height and as the bit width of the mask when drawing opened
        /// parties.
        /// </summary>
        private readonly int paramLogNbParties;

        private readonly int paramNbParties;

        private readonly int paramNbRevealed;

        private readonly int paramWd;

        private readonly int paramMd;

        private readonly int paramYSize;

        private readonly int paramHaNSlice;

        private readonly int hashBits;

        private readonly int xofBits;

        /// <summary>
        /// Witness part of a share: sA (paramK bytes), then paramD*paramWd bytes of Q and the same
        /// of P.
        /// </summary>
        private readonly int witSize;

        /// <summary>
        /// Bytes of the A and B blocks together, each paramD*paramT extension elements.
        /// </summary>
        private readonly int unifSize;

        /// <summary>
        /// Bytes of the C block, one extension element per evaluation point.
        /// </summary>
        private readonly int corrSize;

        private readonly int shareSize;

        private readonly int brSize;

        /// <summary>
        /// Only alpha and beta of the plain broadcast are sent, because its v block is always zero:
        /// mpcComputePlainBroadcast runs without the v step.
        /// </summary>
        private readonly int compressedBrSize;

        private readonly int alphaBetaPerExecBytes;

        /// <summary>
        /// Share layout offsets in order sA | Q | P | A | B | C, ending at shareSize.
        /// </summary>
        private readonly int shareSA;

        private readonly int shareQ;

        private readonly int shareP;

        private readonly int shareA;

        private readonly int shareB;

        private readonly int shareC;

        /// <summary>
        /// Broadcast layout offsets alpha | beta | v; alpha and beta entries are indexed as
        /// (k*paramT + point)*extDegree, like A and B in a share.
        /// </summary>
        private readonly int brAlpha;

        private readonly int brBeta;

        private readonly int brV;

        /// <summary>
        /// Draws the salt first and then the seed from random, and leaves everything else to
        /// signCore; i1 and i2 are the message offset and length, which go only into the
        /// view-challenge hash.
        /// </summary>
        public byte[] sign(SDitHPrivateKey sdhesdhpke, byte[] barr, int i1, int i2)
        {
            byte[] a = new byte[saltSize];
            random.nextBytes(a);
            byte[] b = new byte[seedSize];
            random.nextBytes(b);
            return signCore(sdhesdhpke, barr, i1, i2, a, b);
        }

        /// <summary>
        /// Delegates to a short-lived SDitHEngine built on the same parameters and random source.
        /// </summary>
        public SDitHPrivateKey expandPrivateKey(byte[] barr1, byte[] barr2, byte[] barr3, byte[] barr4, byte[] barr5)
        {
            return new SDitHEngine(@params, random).expandPrivateKey(barr1, barr2, barr3, barr4, barr5);
        }

        /// <summary>
        /// Arguments are the public key, then the message array with offset and length, then the
        /// signature array with offset and length.
        /// </summary>
        public bool verify(SDitHPublicKey sdhesdhpke, byte[] barr1, int i1, int i2, byte[] barr2, int i3, int i4)
        {
            return doVerify(sdhesdhpke, barr1, i1, i2, barr2, i3, i4);
        }

        public SDitHPublicKey expandPublicKey(byte[] barr1, byte[] barr2)
        {
            return new SDitHEngine(@params, random).expandPublicKey(barr1, barr2);
        }

        /// <summary>
        /// Rejects any parameter set whose variant is not 1, then derives every size. Example with
        /// paramK=10, paramD=2, paramWd=3, paramT=2, extDegree=4: witSize = 10+12 = 22, unifSize =
        /// 32, corrSize = 8, shareSize = 62, brSize = 40, shareQ=10, shareP=16, shareA=22,
        /// shareB=38, shareC=54, brBeta=16, brV=32.
        /// </summary>
        public SDitHThresholdEngine(SDitHParameters sdhp, global::java.security.SecureRandom sr)
        {
            if (sdhp.getVariant() != 1)
            {
                string str = new global::java.lang.StringBuilder().append("not a threshold parameter set: ").append(sdhp.getName())
                    .toString();
                throw new global::java.lang.IllegalArgumentException(str);
            }
            @params = sdhp;
            random = sr;
            seedSize = sdhp.getSeedSize();
            saltSize = sdhp.getSaltSize();
            hashSize = sdhp.getHashSize();
            commitSize = sdhp.getCommitSize();
            extDegree = sdhp.getFpointSize();
            paramK = sdhp.getK();
            paramD = sdhp.getD();
            paramT = sdhp.getT();
            paramTau = sdhp.getTau();
            paramLogNbParties = sdhp.getDimD();
            paramNbParties = sdhp.getNbParties();
            paramNbRevealed = sdhp.getNbRevealed();
            paramWd = sdhp.getWd();
            paramMd = sdhp.getMd();
            paramYSize = sdhp.getYSize();
            paramHaNSlice = sdhp.getHaNSlice();
            hashBits = sdhp.getHashBits();
            xofBits = sdhp.getXofBits();
            witSize = paramK + 2 * paramD * paramWd;
            unifSize = 2 * paramD * paramT * extDegree;
            corrSize = paramT * extDegree;
            shareSize = witSize + unifSize + corrSize;
            compressedBrSize = unifSize;
            // brSize equals unifSize + corrSize, so a broadcast has the same alpha/beta/v
            // footprint as the A/B/C tail of a share.
            brSize = 2 * paramD * paramT * extDegree + paramT * extDegree;
            alphaBetaPerExecBytes = paramD * paramT * extDegree;
            shareSA = 0;
            shareQ = shareSA + paramK;
            shareP = shareQ + paramD * paramWd;
            shareA = shareP + paramD * paramWd;
            shareB = shareA + paramD * paramT * extDegree;
            shareC = shareB + paramD * paramT * extDegree;
            brAlpha = 0;
            brBeta = brAlpha + paramD * paramT * extDegree;
            brV = brBeta + paramD * paramT * extDegree;
        }

        /// <summary>
        /// Field code 1 selects arithmetic mod 251; any other code selects GF(256), and every field
        /// helper below branches on this.
        /// </summary>
        private bool isP251()
        {
            return @params.getField() == 1;
        }

        /// <summary>
        /// Coefficients of the polynomial F that expandMpcChallenge evaluates at the challenge
        /// points, picked by field and security category; a category other than 1, 3 or 5 reaches
        /// the throw.
        /// </summary>
        private byte[] getFPoly()
        {
            if (isP251())
            {
                switch (@params.getCategory())
                {
                    case 1:
                        return global::org.bouncycastle.pqc.crypto.sdith.SDitHPrecomputed.F_POLY_P251_CAT1;
                    case 3:
                        return global::org.bouncycastle.pqc.crypto.sdith.SDitHPrecomputed.F_POLY_P251_CAT3;
                    case 5:
                        return global::org.bouncycastle.pqc.crypto.sdith.SDitHPrecomputed.F_POLY_P251_CAT5;
                }
            }
            else
            {
                switch (@params.getCategory())
                {
                    case 1:
                        return global::org.bouncycastle.pqc.crypto.sdith.SDitHPrecomputed.F_POLY_CAT1;
                    case 3:
                        return global::org.bouncycastle.pqc.crypto.sdith.SDitHPrecomputed.F_POLY_CAT3;
                    case 5:
                        return global::org.bouncycastle.pqc.crypto.sdith.SDitHPrecomputed.F_POLY_CAT5;
                }
            }
            string str = new global::java.lang.StringBuilder().append("unknown SDitH parameter set: ").append(@params.getName())
                .toString();
            throw new global::java.lang.IllegalStateException(str);
        }

        /// <summary>
        /// Smallest h with 2^h &gt;= i, found by counting the bits of i-1. Example: i=5 gives 4,
        /// which takes three shifts to reach zero, so 3; i=8 gives 7, also 3; i of 1 or less gives
        /// 0.
        /// </summary>
        private static int ceilLog2(int i)
        {
            if (i <= 1)
            {
                return 0;
            }
            int a = 0;
            int b = i - 1;

            while (true)
            {
                if (b <= 0)
                {
                    break;
                }
                b = b >>> 1;
                a++;
            }
            return a;
        }

        /// <summary>
        /// Runs the same traversal as openMerkleTree, so the path length the verifier expects
        /// matches the bytes the signer wrote for that opened set.
        /// </summary>
        private int getAuthSize(int i1, int i2, int[] iarr)
        {
            int[] a = getRevealedNodes(i1, i2, iarr);
            return a.Length * hashSize;
        }

        /// <summary>
        /// Lists, in emission order, the heap indices (root 1, leaves from 2^i1) of the sibling
        /// nodes needed to rebuild the root from the given sorted leaves. A circular queue holds
        /// pending nodes: each popped node is replaced by its parent, and its sibling is recorded
        /// unless the sibling is the next pending node or does not exist.
        /// </summary>
        private int[] getRevealedNodes(int i1, int i2, int[] iarr)
        {
            int a = iarr.Length;
            int[] b = new int[a];
            // c and d are the first and last node index on the current level; they halve together
            // whenever a popped node lies above the level they describe.
            int c = 1 << i1;
            int d = c + i2 - 1;

            for (int i = 0; i < a; i++)
            {
                b[i] = c + iarr[i];
            }
            int e = 0;
            int f = 0;
            // Each leaf contributes at most one sibling per level, so i1 * a entries bound the
            // output before it is trimmed to h.
            int[] g = new int[i1 * a];
            int h = 0;

            while (true)
            {
                // The walk ends once the root, node 1, reaches the read position; every other
                // entry has merged into it by then.
                if (b[e] == 1)
                {
                    break;
                }
                int i = b[e];
                e++;
                if (e == a)
                {
                    e = 0;
                }
                if (i < c)
                {
                    c = c >>> 1;
                    d = d >>> 1;
                }
                // j is 1 for an even index, which is a left child whose sibling would be i+1.
                int j = ((i & 1) != 0) ? 0 : 1;

                // A left child that is the last node of its level has no right sibling, so nothing
                // is recorded. Example: 5 leaves, height 3, leaves are nodes 8..12 and d is 12, so
                // node 12 is such a node.
                if (j == 0 || i != d)
                {
                    int k = b[e];

                    // When the pending entry right after a left child is its sibling, both hashes
                    // will be known, so the sibling is consumed here and not listed; e != f keeps
                    // the look-ahead from reading the slot the write position has reached.
                    if (j != 0 && k == i + 1 && e != f)
                    {
                        e++;
                        if (e == a)
                        {
                            e = 0;
                        }
                    }
                    else
                    {
                        g[h] = (j != 0) ? (i + 1) : (i - 1);
                        h++;
                    }
                }
                // The parent is written back into the queue at f, trailing the read position.
                b[f] = i >>> 1;
                f++;
                if (f == a)
                {
                    f = 0;
                }
            }
            int[] ares = new int[h];
            global::IKVM.Runtime.ByteCodeHelper.arraycopy_primitive_4(g, 0, ares, 0, h);
            return ares;
        }

        /// <summary>
        /// Rebuilds a tree root from the commitments of the opened parties (barr1 from i3, one
        /// hashSize slot per entry of iarr, in the same order) and path bytes in barr2 from i4, i5
        /// bytes long. It repeats getRevealedNodes' traversal, but where that routine records a
        /// sibling this one consumes the next hash from barr2, so the two must stay in step. barr1
        /// is overwritten as working space. Returns null if the path runs short or if any of its i5
        /// bytes are left over.
        /// </summary>
        private byte[] getMerkleRootFromAuth(int i1, int i2, int[] iarr, byte[] barr1, int i3, byte[] barr2, int i4, int i5)
        {
            int a = iarr.Length;
            int b = 1 << i1;
            int c = b + i2 - 1;
            int[] d = new int[a];
            for (int i = 0; i < a; i++)
            {
                d[i] = b + iarr[i];
            }
            int e = 0;
            int f = 0;
            byte[] g = new byte[hashSize];

            while (true)
            {
                if (d[e] == 1)
                {
                    break;
                }
                int i = d[e];
                // j is the barr1 slot holding the hash of the popped node; queue slot e and hash
                // slot e move together.
                int j = i3 + e * hashSize;
                e++;
                if (e == a)
                {
                    e = 0;
                }
                if (i < b)
                {
                    b = b >>> 1;
                    c = c >>> 1;
                }
                int k = ((i & 1) != 0) ? 0 : 1;

                int m = j;
                int n = 0;
                byte[] p = barr1;
                byte[] q = barr1;
                byte[] sibling;
                // No right sibling exists, so the parent is hashed from this node alone, as
                // MerkleTree.build does for the last left node of a level.
                if (k != 0 && i == c)
                {
                    sibling = null;
                }
                else
                {
                    int r = d[e];
                    // The sibling is already in the queue: this node is the left input, the next
                    // slot the right one.
                    if (k != 0 && r == i + 1 && e != f)
                    {
                        sibling = barr1;
                        int t = i3 + e * hashSize;
                        e++;
                        if (e == a)
                        {
                            e = 0;
                        }
                        q = barr1;
                        n = t;
                    }
                    else
                    {
                        // Taking a sibling from the path needs a whole hash of remaining bytes; a
                        // short path gives null.
                        if (i5 < hashSize)
                        {
                            return null;
                        }
                        sibling = barr2;
                        int u = i4;
                        i4 += hashSize;
                        i5 -= hashSize;
                        // k == 0 means this node is a right child, so the path hash goes first and
                        // this node's hash second.
                        if (k == 0)
                        {
                            p = sibling;
                            m = u;
                            q = barr1;
                            n = j;
                        }
                        else
                        {
                            q = sibling;
                            n = u;
                        }
                    }
                }
                // The parent hash input matches MerkleTree.build: domain 3, the parent index as
                // two little-endian bytes, the left child, then the right child if present. The
                // result goes to write slot f, which has already been read.
                int v = i >>> 1;
                SDitHHash w = SDitHHash.sha3(hashBits, 3);
                w.update((byte)(sbyte)(v & 255));
                w.update((byte)(sbyte)((v >>> 8) & 255));
                w.update(p, m, hashSize);
                if (sibling != null)
                {
                    w.update(q, n, hashSize);
                }
                w.doFinal(barr1, i3 + f * hashSize);
                d[f] = v;
                f++;
                if (f == a)
                {
                    f = 0;
                }
            }
            // After the loop the root sits at read slot e.
            global::IKVM.Runtime.ByteCodeHelper.arraycopy_primitive_1(barr1, i3 + e * hashSize, g, 0, hashSize);
            // Path bytes left unused mean the path does not fit this opened set, so this also
            // gives null.
            if (i5 != 0)
            {
                return null;
            }
            return g;
        }

        /// <summary>
        /// Sets C at each evaluation point i to the sum over k &lt; paramD of A[k][i] * B[k][i],
        /// with A and B entries at (k*paramT + i)*extDegree; A and B must already be filled, which
        /// signCore does by squeezing them first.
        /// </summary>
        private void computeCorrelated(byte[] barr)
        {
            byte[] a = new byte[extDegree];
            for (int i = 0; i < paramT; i++)
            {
                int b = i * extDegree;
                for (int j = 0; j < extDegree; j++)
                {
                    barr[shareC + b + j] = 0;
                }
                for (int k = 0; k < paramD; k++)
                {
                    fpointMulBytes(a, 0, barr, shareA + (k * paramT + i) * extDegree, barr, shareB + (k * paramT + i) * extDegree);
                    fpointAddBytes(barr, shareC + b, barr, shareC + b, a, 0);
                }
            }
            return;
        }

        /// <summary>
        /// Turns the view-challenge hash into, for each repetition, paramNbRevealed distinct party
        /// indices below paramNbParties, sorted ascending for the Merkle path routines. Candidates
        /// are 16-bit little-endian values masked to paramLogNbParties bits and rejected if out of
        /// range or already drawn. Example: with 5 parties and 3 mask bits, 0x0106 masks to 6 and
        /// is rejected, while 0x0203 gives 3 and is kept unless 3 was already chosen.
        /// </summary>
        private int[][] expandViewChallenge(byte[] barr)
        {
            // RawKeccakXof squeezes from KeccakDigest directly, not through the SHAKEDigest that
            // newXof builds for the other expansions.
            global::org.bouncycastle.pqc.crypto.sdith.SDitHThresholdEngine.RawKeccakXof a = new global::org.bouncycastle.pqc.crypto.sdith.SDitHThresholdEngine.RawKeccakXof(xofBits);
            a.update(barr, 0, hashSize);
            int b = paramTau;
            int c = paramNbRevealed;
            int[] d = new int[2];
            int e = c;
            d[1] = e;
            e = b;
            d[0] = e;
            int[][] i2arr = (int[][])(object)global::IKVM.Runtime.ByteCodeHelper.multianewarray(typeof(int[][]).TypeHandle, d);
            int f = (1 << paramLogNbParties) - 1;
            byte[] g = new byte[2];

            for (int h = 0; h < paramTau; h++)
            {
                for (int i = 0; i < paramNbRevealed; i++)
                {
                    int k;

                    while (true)
                    {
                        a.output(g, 0, 2);
                        // C# bytes are unsigned, so the two-byte value is 0..65535 before masking.
                        int j = g[0] | (g[1] << 8);
                        k = j & f;
                        if (k < paramNbParties)
                        {
                            bool isNew = true;
                            for (int l = 0; l < i; l++)
                            {
                                if (i2arr[h][l] == k)
                                {
                                    isNew = false;
                                    break;
                                }
                            }
                            if (isNew)
                            {
                                break;
                            }
                        }
                    }
                    i2arr[h][i] = k;
                }
                // Sorting after drawing means the draw order only decides which indices are
                // chosen, not the order they are returned in.
                java.util.Arrays.sort(i2arr[h]);
            }
            return i2arr;
        }

        /// <summary>
        /// Negates i2 bytes in place modulo 251, keeping 0 as 0; in GF(256) every element is its
        /// own negative, so nothing changes.
        /// </summary>
        private void negTabPoints(byte[] barr, int i1, int i2)
        {
            if (!isP251())
            {
                return;
            }
            for (int a = 0; a < i2; a++)
            {
                int b = barr[i1 + a];

                barr[i1 + a] = (byte)(sbyte)((b != 0) ? (251 - b) : 0);
            }
            return;
        }

        /// <summary>
        /// Computes barr1[i] = barr1[i] * i2 + barr2[i] in place over i4 bytes, the Horner step of
        /// the computeShare methods. GF(256) handles eight bytes at a time through packed
        /// little-endian longs, then the remainder byte by byte; mod 251 the product plus sum is
        /// reduced once with reduce32.
        /// </summary>
        private void mulAndAddTabPoints(byte[] barr1, int i1, int i2, byte[] barr2, int i3, int i4)
        {
            if (!isP251())
            {
                int a = 0;

                while (a + 8 <= i4)
                {
                    long b = GF256AES.mulFx8(i2, Pack.littleEndianToLong(barr1, i1 + a)) ^ Pack.littleEndianToLong(barr2, i3 + a);

                    Pack.longToLittleEndian(b, barr1, i1 + a);
                    a += 8;
                }
                for (; a < i4; a++)
                {
                    int c = GF256AES.mul(barr1[i1 + a], i2) ^ barr2[i3 + a];

                    barr1[i1 + a] = (byte)(sbyte)c;
                }
            }
            else
            {
                for (int d = 0; d < i4; d++)
                {
                    int e = (barr1[i1 + d] * i2) + barr2[i3 + d];

                    barr1[i1 + d] = (byte)(sbyte)SDitHP251.reduce32(e);
                }
            }
            return;
        }

        /// <summary>
        /// Adds extDegree coordinates: XOR in GF(256); mod 251, inputs below 251 keep the sum under
        /// 502, so one conditional subtraction reduces it. The output may alias an input, as most
        /// callers use it.
        /// </summary>
        private void fpointAddBytes(byte[] barr1, int i1, byte[] barr2, int i2, byte[] barr3, int i3)
        {
            if (!isP251())
            {
                for (int a = 0; a < extDegree; a++)
                {
                    barr1[i1 + a] = (byte)(((sbyte)barr2[i2 + a] ^ (sbyte)barr3[i3 + a]) & 255);
                }
            }
            else
            {
                for (int b = 0; b < extDegree; b++)
                {
                    int c = barr2[i2 + b] + barr3[i3 + b];

                    barr1[i1 + b] = (byte)(sbyte)((c < 251) ? c : (c - 251));
                }
            }
            return;
        }

        /// <summary>
        /// Multiplies two extension elements read as four-byte little-endian ints with the field's
        /// mulNaive and writes four bytes back. Both operands are read before the write, so callers
        /// can multiply in place, e.g. an A slot times eps back into the same slot.
        /// </summary>
        private void fpointMulBytes(byte[] barr1, int i1, byte[] barr2, int i2, byte[] barr3, int i3)
        {
            int a = Pack.littleEndianToInt(barr2, i2);
            int b = Pack.littleEndianToInt(barr3, i3);
            int c = isP251() ? SDitHP251P4.mulNaive(a, b) : SDitHGF2P32.mulNaive(a, b);
            Pack.intToLittleEndian(c, barr1, i1);
        }

        /// <summary>
        /// Subtracts coordinate-wise: XOR in GF(256); mod 251, adding 251 first keeps x + 251 - y
        /// within 1..501 for inputs below 251, reduced by one subtraction. Example: 3 - 10 gives
        /// 244.
        /// </summary>
        private void fpointSubBytes(byte[] barr1, int i1, byte[] barr2, int i2, byte[] barr3, int i3)
        {
            if (!isP251())
            {
                for (int a = 0; a < extDegree; a++)
                {
                    barr1[i1 + a] = (byte)(((sbyte)barr2[i2 + a] ^ (sbyte)barr3[i3 + a]) & 255);
                }
            }
            else
            {
                for (int b = 0; b < extDegree; b++)
                {
                    int c = (barr2[i2 + b] + 251) - barr3[i3 + b];

                    barr1[i1 + b] = (byte)(sbyte)((c < 251) ? c : (c - 251));
                }
            }
            return;
        }

        /// <summary>
        /// Hands the slice multiply-accumulate to the field-specific implementation with its
        /// arguments unchanged.
        /// </summary>
        private void vecMatNColsMulAdd(byte[] barr1, int i1, byte[] barr2, int i2, byte[] barr3, int i3, int i4, int i5)
        {
            if (isP251())
            {
                SDitHP251.vecMatNColsMulAdd(barr1, i1, barr2, i2, barr3, i3, i4, i5);
            }
            else
            {
                SDitHGF256.vecMatNColsMulAdd(barr1, i1, barr2, i2, barr3, i3, i4, i5);
            }
        }

        /// <summary>
        /// Commitment to one party's full share: a domain 0 hash of the salt, the repetition and
        /// party indices as two little-endian bytes each, then all shareSize bytes, written into
        /// barr1 at i1. doVerify recomputes it from a rebuilt share, so every byte of that share, C
        /// included, must come out identical.
        /// </summary>
        private void commitShare(byte[] barr1, int i1, byte[] barr2, byte[] barr3, int i2, int i3)
        {
            SDitHHash sDitHHash = SDitHHash.sha3(hashBits, 0);
            sDitHHash.update(barr3, 0, saltSize);
            sDitHHash.update((byte)(sbyte)(i2 & 255));
            sDitHHash.update((byte)(sbyte)((i2 >>> 8) & 255));
            sDitHHash.update((byte)(sbyte)(i3 & 255));
            sDitHHash.update((byte)(sbyte)((i3 >>> 8) & 255));
            sDitHHash.update(barr2, 0, shareSize);
            sDitHHash.doFinal(barr1, i1);
        }

        /// <summary>
        /// Evaluates a polynomial with i2 base-field coefficients (barr2 from i1) at all paramT
        /// challenge points: barr1[j] = sum over i of coefficient i times barr3[i][j], where barr3
        /// is the power table of the points. A base-field scalar acts on each coordinate of an
        /// extension element, so the work runs byte by byte over paramT*extDegree bytes.
        /// </summary>
        private void getEvalsInAllPoints(byte[] barr1, byte[] barr2, int i1, int i2, byte[][] barr3)
        {
            int a = paramT;
            int b = extDegree;
            int c = a * b;

            // The whole output array is cleared, so every caller passes one of exactly
            // paramT*extDegree bytes.
            java.util.Arrays.fill(barr1, (byte)0);
            if (!isP251())
            {
                for (int i = 0; i < i2; i++)
                {
                    int d = barr2[i1 + i];
                    byte[] e = barr3[i];
                    int j;

                    // Eight bytes per step through mulFx8 on a packed long, then the leftover
                    // bytes singly.
                    for (j = 0; j + 8 <= c; j += 8)
                    {
                        long f = GF256AES.mulFx8(d, Pack.littleEndianToLong(e, j)) ^ Pack.littleEndianToLong(barr1, j);

                        Pack.longToLittleEndian(f, barr1, j);
                    }
                    for (; j < c; j++)
                    {
                        barr1[j] = (byte)(sbyte)(barr1[j] ^ GF256AES.mul(d, e[j]));
                    }
                }
            }
            else
            {
                // Mod 251 the products are summed in ints and reduced once per entry at the end.
                int[] i2arr = new int[c];

                for (int i = 0; i < i2; i++)
                {
                    int d = barr2[i1 + i];
                    byte[] e = barr3[i];

                    for (int f = 0; f < c; f++)
                    {
                        i2arr[f] += e[f] * d;
                    }
                }
                for (int i = 0; i < c; i++)
                {
                    barr1[i] = (byte)(sbyte)SDitHP251.reduce32(i2arr[i]);
                }
            }
            return;
        }

        /// <summary>
        /// Same hash as the other overload but written at offset 0; signCore uses this form per
        /// party, doVerify the offset form per opened party.
        /// </summary>
        private void commitShare(byte[] barr1, byte[] barr2, byte[] barr3, int i1, int i2)
        {
            SDitHHash sDitHHash = SDitHHash.sha3(hashBits, 0);
            sDitHHash.update(barr3, 0, saltSize);
            sDitHHash.update((byte)(sbyte)(i1 & 255));
            sDitHHash.update((byte)(sbyte)((i1 >>> 8) & 255));
            sDitHHash.update((byte)(sbyte)(i2 & 255));
            sDitHHash.update((byte)(sbyte)((i2 >>> 8) & 255));
            sDitHHash.update(barr2, 0, shareSize);
            sDitHHash.doFinal(barr1, 0);
        }

        /// <summary>
        /// Party i's share as a polynomial in i with constant term barr2 (the plain share) and
        /// coefficients barr3[0..paramNbRevealed-1] of degree 1 upward, evaluated by Horner from
        /// the top. Example with two coefficients and i=3: r1, then 3*r1 + r0, then 3*(3*r1 + r0) +
        /// plain = plain + 3*r0 + 9*r1. Party 0 is a separate case: it gets the top coefficient
        /// alone, not the constant term.
        /// </summary>
        private void computeCompleteShare(byte[] barr1, byte[] barr2, byte[][] barr3, int i)
        {
            global::IKVM.Runtime.ByteCodeHelper.arraycopy_primitive_1(barr3[paramNbRevealed - 1], 0, barr1, 0, shareSize);
            if (i != 0)
            {
                for (int a = paramNbRevealed - 2; a >= 0; a += -1)
                {
                    mulAndAddTabPoints(barr1, 0, i, barr3[a], 0, shareSize);
                }
                mulAndAddTabPoints(barr1, 0, i, barr2, 0, shareSize);
            }
        }

        /// <summary>
        /// The same evaluation over brSize bytes of broadcasts; in doVerify barr2 is the plain
        /// broadcast, whose v block is zero, and barr3 holds the per-coefficient broadcasts from
        /// the signature.
        /// </summary>
        private void computeShareBroadcast(byte[] barr1, byte[] barr2, byte[][] barr3, int i)
        {
            global::IKVM.Runtime.ByteCodeHelper.arraycopy_primitive_1(barr3[paramNbRevealed - 1], 0, barr1, 0, brSize);
            if (i != 0)
            {
                for (int a = paramNbRevealed - 2; a >= 0; a += -1)
                {
                    mulAndAddTabPoints(barr1, 0, i, barr3[a], 0, brSize);
                }

                mulAndAddTabPoints(barr1, 0, i, barr2, 0, brSize);
            }
        }

        /// <summary>
        /// The same evaluation over the first witSize bytes only, giving the witness part that
        /// signCore writes for each opened party.
        /// </summary>
        private void computeShareWit(byte[] barr1, byte[] barr2, byte[][] barr3, int i)
        {
            global::IKVM.Runtime.ByteCodeHelper.arraycopy_primitive_1(barr3[paramNbRevealed - 1], 0, barr1, 0, witSize);
            if (i != 0)
            {
                for (int a = paramNbRevealed - 2; a >= 0; a += -1)
                {
                    mulAndAddTabPoints(barr1, 0, i, barr3[a], 0, witSize);
                }
                mulAndAddTabPoints(barr1, 0, i, barr2, 0, witSize);
            }
        }

        /// <summary>
        /// Domain 2 hash over the message (when i2 is positive), salt, MPC challenge hash,
        /// compressed plain broadcast and every per-coefficient broadcast in repetition order. The
        /// message is hashed here and nowhere else, so signCore and doVerify must feed the same
        /// fields in this order.
        /// </summary>
        private byte[] hashForViewChallenge(byte[] barr1, byte[][][] barr2, byte[] barr3, byte[] barr4, byte[] barr5, int i1, int i2)
        {
            SDitHHash sDitHHash = SDitHHash.sha3(hashBits, 2);
            if (i2 > 0)
            {
                sDitHHash.update(barr5, i1, i2);
            }
            sDitHHash.update(barr4, 0, saltSize);
            sDitHHash.update(barr1, 0, hashSize);
            sDitHHash.update(barr3, 0, compressedBrSize);

            for (int a = 0; a < paramTau; a++)
            {
                for (int i = 0; i < paramNbRevealed; i++)
                {
                    sDitHHash.update(barr2[a][i], 0, brSize);
                }
            }
            byte[] b = new byte[hashSize];
            sDitHHash.doFinal(b, 0);
            return b;
        }

        private global::org.bouncycastle.crypto.digests.SHAKEDigest newXof()
        {
            return new global::org.bouncycastle.crypto.digests.SHAKEDigest(xofBits);
        }

        private void squeeze(global::org.bouncycastle.crypto.digests.SHAKEDigest shaked, byte[] barr, int i1, int i2)
        {
            shaked.doOutput(barr, i1, i2);
        }

        /// <summary>
        /// GF(256) uses raw XOF bytes. Mod 251 it rejection-samples: bytes 251..255 are dropped and
        /// the shortfall is squeezed again. Example: needing 4 bytes and drawing 10, 252, 7, 255
        /// keeps 10 and 7, then squeezes 2 more. How many stream bytes are consumed therefore
        /// depends on their values, which shifts every later squeeze from the same digest.
        /// </summary>
        private void squeezeFieldBytes(global::org.bouncycastle.crypto.digests.SHAKEDigest shaked, byte[] barr, int i1, int i2)
        {
            if (!isP251())
            {
                squeeze(shaked, barr, i1, i2);
            }
            else
            {
                int a = 0;
                byte[] b = new byte[i2];

                while (a < i2)
                {
                    int c = i2 - a;

                    squeeze(shaked, b, 0, c);
                    for (int d = 0; d < c; d++)
                    {
                        int e = b[d];

                        if (e < 251)
                        {
                            barr[i1 + a] = (byte)(sbyte)e;
                            a++;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Starts a SHAKE stream from the salt, when one is given, followed by seedSize bytes of
        /// seed.
        /// </summary>
        private global::org.bouncycastle.crypto.digests.SHAKEDigest prgInit(byte[] barr1, byte[] barr2)
        {
            global::org.bouncycastle.crypto.digests.SHAKEDigest sHAKEDigest = newXof();
            if (barr2 != null)
            {
                sHAKEDigest.update(barr2, 0, saltSize);
            }
            sHAKEDigest.update(barr1, 0, seedSize);
            return sHAKEDigest;
        }

        /// <summary>
        /// Runs the whole signing flow from a given salt and seed: plain share, coefficient shares,
        /// per-party commitments and trees, MPC challenge, broadcasts, opened parties, then
        /// serialization as salt, MPC hash, compressed plain broadcast, broadcast and witness
        /// pairs, and authentication paths. The same key, message, salt and seed always give the
        /// same signature.
        /// </summary>
        private byte[] signCore(global::org.bouncycastle.pqc.crypto.sdith.SDitHPrivateKey sdhesdhpke, byte[] barr1, int i1, int i2, byte[] barr2, byte[] barr3)
        {
            global::org.bouncycastle.crypto.digests.SHAKEDigest a = prgInit(barr3, barr2);
            byte[] b = new byte[shareSize];

            // Plain share: the witness comes from the private key, A and B are squeezed next, and
            // C is derived from them.
            global::IKVM.Runtime.ByteCodeHelper.arraycopy_primitive_1(sdhesdhpke.sA, 0, b, shareSA, paramK);
            global::IKVM.Runtime.ByteCodeHelper.arraycopy_primitive_1(sdhesdhpke.qPoly, 0, b, shareQ, paramD * paramWd);
            global::IKVM.Runtime.ByteCodeHelper.arraycopy_primitive_1(sdhesdhpke.pPoly, 0, b, shareP, paramD * paramWd);
            squeezeFieldBytes(a, b, shareA, unifSize);
            computeCorrelated(b);
            int c = paramTau;
            int d = paramNbRevealed;
            int e = shareSize;
            int[] f = new int[3];
            int g = e;
            f[2] = g;
            g = d;
            f[1] = g;
            g = c;
            f[0] = g;
            byte[][][] h3arr = (byte[][][])(object)global::IKVM.Runtime.ByteCodeHelper.multianewarray(typeof(byte[][][]).TypeHandle, f);
            // All paramTau * paramNbRevealed coefficient shares are squeezed in one call after A
            // and B, from the same stream; changing the order of squeezes changes every signature.
            byte[] h = new byte[paramTau * paramNbRevealed * shareSize];

            squeezeFieldBytes(a, h, 0, h.Length);
            int j = 0;

            for (int h2 = 0; h2 < paramTau; h2++)
            {
                for (int i = 0; i < paramNbRevealed; i++)
                {
                    global::IKVM.Runtime.ByteCodeHelper.arraycopy_primitive_1(h, j, h3arr[h2][i], 0, shareSize);
                    j += shareSize;
                }
            }
            int k = paramTau;
            int l = hashSize;
            f = new int[2];
            g = l;
            f[1] = g;
            g = k;
            f[0] = g;
            byte[][] i3arr = (byte[][])(object)global::IKVM.Runtime.ByteCodeHelper.multianewarray(typeof(byte[][]).TypeHandle, f);
            global::org.bouncycastle.pqc.crypto.sdith.SDitHThresholdEngine.MerkleTree[] sdhtetree = new global::org.bouncycastle.pqc.crypto.sdith.SDitHThresholdEngine.MerkleTree[paramTau];
            byte[] h4 = new byte[shareSize];
            int m = paramNbParties;
            int n = commitSize;
            f = new int[2];
            g = n;
            f[1] = g;
            g = m;
            f[0] = g;
            byte[][] h5arr = (byte[][])(object)global::IKVM.Runtime.ByteCodeHelper.multianewarray(typeof(byte[][]).TypeHandle, f);

            int o;

            for (int i5 = 0; i5 < paramTau; i5++)
            {
                // Every one of the paramNbParties parties, party 0 included, gets a full share and
                // a commitment; only the commitments are kept, in h5arr, which is reused for each
                // repetition.
                for (o = 0; o < paramNbParties; o++)
                {
                    computeCompleteShare(h4, b, h3arr[i5], o);
                    commitShare(h5arr[o], h4, barr2, i5, o);
                }
                // Each repetition keeps its own tree, since openMerkleTree later reads its stored
                // nodes.
                sdhtetree[i5] = new global::org.bouncycastle.pqc.crypto.sdith.SDitHThresholdEngine.MerkleTree(this, paramNbParties);
                sdhtetree[i5].build(h5arr);
                global::IKVM.Runtime.ByteCodeHelper.arraycopy_primitive_1(sdhtetree[i5].getRoot(), 0, i3arr[i5], 0, hashSize);
            }
            // Only hASeed, y and hA are copied into a public key object, the fields
            // hashForMpcChallenge and the MPC read.
            global::org.bouncycastle.pqc.crypto.sdith.SDitHPublicKey h6 = new global::org.bouncycastle.pqc.crypto.sdith.SDitHPublicKey();
            h6.hASeed = sdhesdhpke.hASeed;
            h6.y = sdhesdhpke.y;
            h6.hA = sdhesdhpke.hA;
            byte[] h7 = hashForMpcChallenge(h6, barr2, i3arr);
            global::org.bouncycastle.pqc.crypto.sdith.SDitHThresholdEngine.MpcChallenge sdhtemc = expandMpcChallenge(h7);
            byte[] h8 = new byte[brSize];
            // Plain broadcast from the plain share, with the constant terms included and no v
            // step, so its v block stays zero.
            mpcComputePlainBroadcast(h8, sdhtemc, b, sdhesdhpke.hA, sdhesdhpke.y);
            int o1 = paramTau;
            int o2 = paramNbRevealed;
            int o3 = brSize;
            f = new int[3];
            g = o3;
            f[2] = g;
            g = o2;
            f[1] = g;
            g = o1;
            f[0] = g;
            byte[][][] h9arr = (byte[][][])(object)global::IKVM.Runtime.ByteCodeHelper.multianewarray(typeof(byte[][][]).TypeHandle, f);
            for (int o4 = 0; o4 < paramTau; o4++)
            {
                for (int i4 = 0; i4 < paramNbRevealed; i4++)
                {
                    // Broadcast of each coefficient share, with v computed and the constant terms
                    // left out; h8 supplies the plain alpha and beta for the cross terms.
                    mpcComputeCommunications(h9arr[o4][i4], sdhtemc, h3arr[o4][i4], h8, sdhesdhpke.hA, sdhesdhpke.y, false);
                }
            }
            byte[] h10 = hashForViewChallenge(h7, h9arr, h8, barr2, barr1, i1, i2);
            int[][] i2arr = expandViewChallenge(h10);
            byte[][] h11arr = new byte[paramTau][];
            int p1 = paramTau;
            int p2 = paramNbRevealed;
            int p3 = witSize;
            f = new int[3];
            g = p3;
            f[2] = g;
            g = p2;
            f[1] = g;
            g = p1;
            f[0] = g;
            byte[][][] h12arr = (byte[][][])(object)global::IKVM.Runtime.ByteCodeHelper.multianewarray(typeof(byte[][][]).TypeHandle, f);

            int o5;

            for (int i5 = 0; i5 < paramTau; i5++)
            {
                // For each repetition: the path nodes that let the verifier rebuild the root from
                // the opened parties' commitments, and each opened party's witness share.
                h11arr[i5] = openMerkleTree(sdhtetree[i5], i2arr[i5]);
                for (o5 = 0; o5 < paramNbRevealed; o5++)
                {
                    computeShareWit(h12arr[i5][o5], b, h3arr[i5], i2arr[i5][o5]);
                }
            }
            int p4 = 0;

            for (int i4 = 0; i4 < paramTau; i4++)
            {
                p4 += h11arr[i4].Length;
            }
            // Total size is the fixed part plus each repetition's path bytes, whose count depends
            // on the opened set.
            int p5 = saltSize + hashSize + compressedBrSize + paramTau * paramNbRevealed * (brSize + witSize) + p4;
            byte[] h13 = new byte[p5];
            int q = 0;

            global::IKVM.Runtime.ByteCodeHelper.arraycopy_primitive_1(barr2, 0, h13, q, saltSize);
            q += saltSize;
            global::IKVM.Runtime.ByteCodeHelper.arraycopy_primitive_1(h7, 0, h13, q, hashSize);
            q += hashSize;
            global::IKVM.Runtime.ByteCodeHelper.arraycopy_primitive_1(h8, 0, h13, q, compressedBrSize);
            q += compressedBrSize;
            // The broadcast of coefficient i4 and the witness share of the i4-th opened party are
            // written as a pair; doVerify reads them back in this order.
            for (int i5 = 0; i5 < paramTau; i5++)
            {
                for (int i4 = 0; i4 < paramNbRevealed; i4++)
                {
                    global::IKVM.Runtime.ByteCodeHelper.arraycopy_primitive_1(h9arr[i5][i4], 0, h13, q, brSize);
                    q += brSize;
                    global::IKVM.Runtime.ByteCodeHelper.arraycopy_primitive_1(h12arr[i5][i4], 0, h13, q, witSize);
                    q += witSize;
                }
            }
            for (int i5 = 0; i5 < paramTau; i5++)
            {
                global::IKVM.Runtime.ByteCodeHelper.arraycopy_primitive_1(h11arr[i5], 0, h13, q, h11arr[i5].Length);
                q += h11arr[i5].Length;
            }
            return h13;
        }

        /// <summary>
        /// Returns false early for a signature shorter than its part without paths, then parses it
        /// and recomputes the view challenge from the parsed fields and the message. That fixes the
        /// opened parties and so the exact expected length, which must match. Each opened party's
        /// share is rebuilt and recommitted, each root is recomputed from the paths, and the result
        /// is true only if the MPC challenge hash over those roots equals the one in the signature.
        /// </summary>
        private bool doVerify(global::org.bouncycastle.pqc.crypto.sdith.SDitHPublicKey sdhesdhpke, byte[] barr1, int i1, int i2, byte[] barr2, int i3, int i4)
        {
            int a = saltSize + hashSize + compressedBrSize + paramTau * paramNbRevealed * (brSize + witSize);
            if (i4 < a)
            {
                return false;
            }
            int b = i3;
            byte[] c = new byte[saltSize];

            global::IKVM.Runtime.ByteCodeHelper.arraycopy_primitive_1(barr2, b, c, 0, saltSize);
            b += saltSize;
            byte[] d = new byte[hashSize];
            global::IKVM.Runtime.ByteCodeHelper.arraycopy_primitive_1(barr2, b, d, 0, hashSize);
            int e = b + hashSize;
            // Only compressedBrSize bytes are read; the v block of f stays zero, as in the
            // signer's plain broadcast.
            byte[] f = new byte[brSize];
            global::IKVM.Runtime.ByteCodeHelper.arraycopy_primitive_1(barr2, e, f, 0, compressedBrSize);
            int g = e + compressedBrSize;
            int h = paramTau;
            int i = paramNbRevealed;
            int j = brSize;
            int[] k = new int[3];
            int l = j;
            k[2] = l;
            l = i;
            k[1] = l;
            l = h;
            k[0] = l;
            byte[][][] h2arr4 = (byte[][][])(object)global::IKVM.Runtime.ByteCodeHelper.multianewarray(typeof(byte[][][]).TypeHandle, k);
            int m = paramTau;
            int n = paramNbRevealed;
            int o = witSize;
            k = new int[3];
            l = o;
            k[2] = l;
            l = n;
            k[1] = l;
            l = m;
            k[0] = l;
            byte[][][] h3arr4 = (byte[][][])(object)global::IKVM.Runtime.ByteCodeHelper.multianewarray(typeof(byte[][][]).TypeHandle, k);
            for (int p = 0; p < paramTau; p++)
            {
                for (int q = 0; q < paramNbRevealed; q++)
                {
                    global::IKVM.Runtime.ByteCodeHelper.arraycopy_primitive_1(barr2, g, h2arr4[p][q], 0, brSize);
                    int g2 = g + brSize;
                    global::IKVM.Runtime.ByteCodeHelper.arraycopy_primitive_1(barr2, g2, h3arr4[p][q], 0, witSize);
                    g = g2 + witSize;
                }
            }
            // The opened set follows from the signature's own fields and the message, exactly as
            // the signer derived it.
            byte[] r = hashForViewChallenge(d, h2arr4, f, c, barr1, i1, i2);
            int[][] s = expandViewChallenge(r);
            int t = 0;
            int[] si = new int[paramTau];
            for (int u = 0; u < paramTau; u++)
            {
                si[u] = getAuthSize(paramLogNbParties, paramNbParties, s[u]);
                t += si[u];
            }
            // g - i3 counts the bytes parsed so far; adding every path size must give exactly the
            // signature length.
            int v = g - i3 + t;
            if (i4 != v)
            {
                return false;
            }
            // The MPC challenge comes from the hash d carried in the signature; it drives the
            // rebuild and is compared at the end.
            global::org.bouncycastle.pqc.crypto.sdith.SDitHThresholdEngine.MpcChallenge sdhtemc = expandMpcChallenge(d);
            int w = paramTau;
            int x = hashSize;
            k = new int[2];
            l = x;
            k[1] = l;
            l = w;
            k[0] = l;
            byte[][] i3arr4 = (byte[][])(object)global::IKVM.Runtime.ByteCodeHelper.multianewarray(typeof(byte[][]).TypeHandle, k);
            byte[] h4 = new byte[shareSize];
            byte[] h5 = new byte[brSize];
            byte[] h6 = new byte[paramNbRevealed * hashSize];
            byte[] h7 = new byte[paramNbRevealed * hashSize];

            for (int u = 0; u < paramTau; u++)
            {
                int y;

                for (y = 0; y < paramNbRevealed; y++)
                {
                    int z = s[u][y];
                    // Rebuilds party z's broadcast from the plain broadcast and the
                    // per-coefficient broadcasts, then the party's full share: the witness from
                    // the signature, A, B and C from that broadcast.
                    computeShareBroadcast(h5, f, h2arr4[u], z);
                    java.util.Arrays.fill(h4, 0, shareSize, (byte)0);
                    global::IKVM.Runtime.ByteCodeHelper.arraycopy_primitive_1(h3arr4[u][y], 0, h4, shareSA, witSize);
                    // Party 0's share is the top coefficient alone, which carries no constant
                    // term, so the constant-dependent steps are switched off for it.
                    mpcComputeCommunicationsInverse(h4, sdhtemc, h5, f, sdhesdhpke.hA, sdhesdhpke.y, z != 0);
                    commitShare(h7, y * hashSize, h4, c, u, z);
                }
                // getMerkleRootFromAuth overwrites its leaf buffer, so it gets a copy of the
                // recomputed commitments.
                global::IKVM.Runtime.ByteCodeHelper.arraycopy_primitive_1(h7, 0, h6, 0, paramNbRevealed * hashSize);
                byte[] aa = getMerkleRootFromAuth(paramLogNbParties, paramNbParties, s[u], h6, 0, barr2, g, si[u]);
                if (aa == null)
                {
                    return false;
                }
                // Moves past this repetition's path bytes, whose size came from getAuthSize.
                g += si[u];
                global::IKVM.Runtime.ByteCodeHelper.arraycopy_primitive_1(aa, 0, i3arr4[u], 0, hashSize);
            }
            global::org.bouncycastle.pqc.crypto.sdith.SDitHPublicKey h8 = new global::org.bouncycastle.pqc.crypto.sdith.SDitHPublicKey();
            h8.hASeed = sdhesdhpke.hASeed;
            h8.y = sdhesdhpke.y;
            h8.hA = sdhesdhpke.hA;
            byte[] h9 = hashForMpcChallenge(h8, c, i3arr4);
            // A wrong commitment, path, broadcast or challenge input anywhere shows up here as a
            // different hash.
            return org.bouncycastle.util.Arrays.areEqual(h9, d);
        }

        /// <summary>
        /// Domain 1 hash binding the matrix seed, y, the salt and each repetition's Merkle root, in
        /// repetition order.
        /// </summary>
        private byte[] hashForMpcChallenge(global::org.bouncycastle.pqc.crypto.sdith.SDitHPublicKey sdhesdhpke, byte[] barr1, byte[][] barr2)
        {
            SDitHHash sDitHHash = SDitHHash.sha3(hashBits, 1);
            sDitHHash.update(sdhesdhpke.hASeed, 0, seedSize);
            sDitHHash.update(sdhesdhpke.y, 0, paramYSize);
            sDitHHash.update(barr1, 0, saltSize);

            for (int i = 0; i < paramTau; i++)
            {
                sDitHHash.update(barr2[i], 0, hashSize);
            }
            byte[] a = new byte[hashSize];
            sDitHHash.doFinal(a, 0);
            return a;
        }

        /// <summary>
        /// Copies the nodes listed by getRevealedNodes in that order; node n is stored at nodes[n -
        /// 1].
        /// </summary>
        private byte[] openMerkleTree(global::org.bouncycastle.pqc.crypto.sdith.SDitHThresholdEngine.MerkleTree sdhtemt, int[] iarr)
        {
            int[] a = getRevealedNodes(sdhtemt.height, sdhtemt.nbLeaves, iarr);
            byte[] b = new byte[a.Length * hashSize];

            for (int i = 0; i < a.Length; i++)
            {
                global::IKVM.Runtime.ByteCodeHelper.arraycopy_primitive_1(sdhtemt.nodes[a[i] - 1], 0, b, i * hashSize, hashSize);
            }
            return b;
        }

        /// <summary>
        /// Derives, through SHAKE, paramT evaluation points and paramD*paramT combination elements
        /// eps from the MPC challenge hash, with eval squeezed before eps. It then builds powers
        /// 0..paramMd of each point and F evaluated at each point. Signer and verifier call it with
        /// the same hash, so they get the same challenge.
        /// </summary>
        private global::org.bouncycastle.pqc.crypto.sdith.SDitHThresholdEngine.MpcChallenge expandMpcChallenge(byte[] barr)
        {
            global::org.bouncycastle.crypto.digests.SHAKEDigest a = newXof();
            a.update(barr, 0, hashSize);
            global::org.bouncycastle.pqc.crypto.sdith.SDitHThresholdEngine.MpcChallenge b = new global::org.bouncycastle.pqc.crypto.sdith.SDitHThresholdEngine.MpcChallenge();
            b.eval = new byte[paramT * extDegree];
            b.eps = new byte[paramD * paramT * extDegree];
            squeezeFieldBytes(a, b.eval, 0, b.eval.Length);
            squeezeFieldBytes(a, b.eps, 0, b.eps.Length);
            int c = paramMd;
            global::org.bouncycastle.pqc.crypto.sdith.SDitHThresholdEngine.MpcChallenge sdhtemc = b;
            int d = c + 1;
            int e = paramT * extDegree;
            int[] f = new int[2];
            int g = e;
            f[1] = g;
            g = d;
            f[0] = g;
            sdhtemc.powersOfCh = (byte[][])(object)global::IKVM.Runtime.ByteCodeHelper.multianewarray(typeof(byte[][]).TypeHandle, f);

            int h;
            int i;

            for (h = 0; h < paramT; h++)
            {
                i = h * extDegree;
                // Power 0 is the element with first coordinate 1 and the rest left zero from
                // allocation; power 1 is the point itself.
                b.powersOfCh[0][i] = 1;
                global::IKVM.Runtime.ByteCodeHelper.arraycopy_primitive_1(b.eval, i, b.powersOfCh[1], i, extDegree);

                int j;

                for (j = 2; j <= c; j++)
                {
                    // Each higher power is the previous one times the point, e.g. power 3 = power
                    // 2 * eval.
                    fpointMulBytes(b.powersOfCh[j], i, b.powersOfCh[j - 1], i, b.eval, i);
                }
            }
            b.fEval = new byte[paramT * extDegree];
            // F has paramMd + 1 coefficients, evaluated against the power table just built.
            getEvalsInAllPoints(b.fEval, getFPoly(), 0, c + 1, b.powersOfCh);
            return b;
        }

        /// <summary>
        /// Per-coefficient broadcast form: the v step always runs, and b switches the constant
        /// terms.
        /// </summary>
        private void mpcComputeCommunications(byte[] barr1, global::org.bouncycastle.pqc.crypto.sdith.SDitHThresholdEngine.MpcChallenge sdhtemc, byte[] barr2, byte[] barr3, byte[][] barr4, byte[] barr5, bool b)
        {
            int a = b ? 1 : 0;
            runMultipartyComputation(barr1, sdhtemc, barr2, barr3, barr4, barr5, a != 0, true);
        }

        /// <summary>
        /// Inverts runMultipartyComputation for one share: from its broadcast barr2 and the plain
        /// broadcast barr3 it writes A, B and C into barr1, whose witness part must already be set.
        /// A = alpha - eps*(Q(r), plus r^paramWd when b), B = beta - S(r), C = -v + eps*P(r)*F(r) +
        /// plain alpha*B + plain beta*A, minus plain alpha * plain beta when b. The A and B slots
        /// first hold Q(r) and S(r) as scratch.
        /// </summary>
        private void mpcComputeCommunicationsInverse(byte[] barr1, global::org.bouncycastle.pqc.crypto.sdith.SDitHThresholdEngine.MpcChallenge sdhtemc, byte[] barr2, byte[] barr3, byte[][] barr4, byte[] barr5, bool b)
        {
            int a = b ? 1 : 0;
            // Coefficient vector S: sA in the first paramK bytes, then paramYSize bytes derived
            // from y and the slice products over sA; bytes after those stay zero.
            byte[] b2 = new byte[paramD * paramMd];

            global::IKVM.Runtime.ByteCodeHelper.arraycopy_primitive_1(barr1, shareSA, b2, 0, paramK);
            byte[] b3 = new byte[paramHaNSlice * 128];
            if (a != 0)
            {
                global::IKVM.Runtime.ByteCodeHelper.arraycopy_primitive_1(barr5, 0, b3, 0, paramYSize);
            }
            // Negating before and after the slice accumulation makes the result, mod 251, y minus
            // what the slices add; in GF(256) both negations change nothing.
            negTabPoints(b3, 0, paramYSize);
            // Each of paramHaNSlice slices fills 128 bytes, hence the stride; bytes beyond
            // paramYSize are computed but not copied.
            for (int i = 0; i < paramHaNSlice; i++)
            {
                vecMatNColsMulAdd(b3, i * 128, barr1, shareSA, barr4[i], 0, paramK, 128);
            }
            negTabPoints(b3, 0, paramYSize);
            global::IKVM.Runtime.ByteCodeHelper.arraycopy_primitive_1(b3, 0, b2, paramK, paramYSize);
            byte[] b4 = new byte[paramT * extDegree];

            for (int i = 0; i < paramD; i++)
            {
                int j = shareQ + i * paramWd;
                getEvalsInAllPoints(b4, barr1, j, paramWd, sdhtemc.powersOfCh);
                global::IKVM.Runtime.ByteCodeHelper.arraycopy_primitive_1(b4, 0, barr1, shareA + i * paramT * extDegree, paramT * extDegree);
            }
            for (int i = 0; i < paramD; i++)
            {
                int j = i * paramMd;
                getEvalsInAllPoints(b4, b2, j, paramMd, sdhtemc.powersOfCh);
                global::IKVM.Runtime.ByteCodeHelper.arraycopy_primitive_1(b4, 0, barr1, shareB + i * paramT * extDegree, paramT * extDegree);
            }
            int[] dims = new int[2];
            dims[1] = paramT * extDegree;
            dims[0] = paramD;
            byte[][] pEvals = (byte[][])(object)global::IKVM.Runtime.ByteCodeHelper.multianewarray(typeof(byte[][]).TypeHandle, dims);
            for (int i = 0; i < paramD; i++)
            {
                int pt = shareP + i * paramWd;
                getEvalsInAllPoints(pEvals[i], barr1, pt, paramWd, sdhtemc.powersOfCh);
            }
            byte[] tmp = new byte[extDegree];
            for (int i = 0; i < paramT; i++)
            {
                int r = i * extDegree;
                for (int j = 0; j < extDegree; j++)
                {
                    barr1[shareC + r + j] = 0;
                }
                // C starts as -v at this point.
                fpointSubBytes(barr1, shareC + r, barr1, shareC + r, barr2, brV + r);
                for (int k = 0; k < paramD; k++)
                {
                    int u = shareA + (k * paramT + i) * extDegree;
                    int v = shareB + (k * paramT + i) * extDegree;
                    int w = brAlpha + (k * paramT + i) * extDegree;
                    int x = brBeta + (k * paramT + i) * extDegree;
                    int y = (k * paramT + i) * extDegree;
                    // Adds the point's paramWd-th power to Q(r): the degree-paramWd term that the
                    // paramWd stored coefficients leave out.
                    if (a != 0)
                    {
                        fpointAddBytes(barr1, u, barr1, u, sdhtemc.powersOfCh[paramWd], r);
                    }
                    fpointMulBytes(barr1, u, barr1, u, sdhtemc.eps, y);
                    // Negating and then adding alpha gives A = alpha - eps*Q(r); in GF(256) the
                    // negation does nothing, so this is an XOR.
                    negTabPoints(barr1, u, extDegree);
                    fpointAddBytes(barr1, u, barr1, u, barr2, w);
                    // Likewise B = beta - S(r).
                    negTabPoints(barr1, v, extDegree);
                    fpointAddBytes(barr1, v, barr1, v, barr2, x);
                    fpointMulBytes(tmp, 0, pEvals[k], r, sdhtemc.eps, y);
                    fpointMulBytes(tmp, 0, tmp, 0, sdhtemc.fEval, r);
                    fpointAddBytes(barr1, shareC + r, barr1, shareC + r, tmp, 0);
                    fpointMulBytes(tmp, 0, barr3, w, barr1, v);
                    fpointAddBytes(barr1, shareC + r, barr1, shareC + r, tmp, 0);
                    fpointMulBytes(tmp, 0, barr3, x, barr1, u);
                    fpointAddBytes(barr1, shareC + r, barr1, shareC + r, tmp, 0);
                    if (a != 0)
                    {
                        // Subtracts plain alpha * plain beta only when b is set, mirroring the
                        // forward computation.
                        fpointMulBytes(tmp, 0, barr3, w, barr3, x);
                        fpointSubBytes(barr1, shareC + r, barr1, shareC + r, tmp, 0);
                    }
                }
            }
        }

        /// <summary>
        /// Computes one broadcast from share barr2: for each k and point, alpha = eps*(Q(r), plus
        /// r^paramWd when b1) + A and beta = S(r) + B, where S is built from sA and y. With b2 it
        /// also sets v = -C plus, for each k, eps*P(r)*F(r) + plain alpha*B + plain beta*A, minus
        /// plain alpha * plain beta when b1, with barr3 as the plain broadcast. b1 governs every
        /// term that depends on constants: y, r^paramWd and the alpha*beta product.
        /// </summary>
        private void runMultipartyComputation(byte[] barr1, global::org.bouncycastle.pqc.crypto.sdith.SDitHThresholdEngine.MpcChallenge sdhtemc, byte[] barr2, byte[] barr3, byte[][] barr4, byte[] barr5, bool b1, bool b2)
        {
            int a = b1 ? 1 : 0;
            int c = b2 ? 1 : 0;
            byte[] d = new byte[paramD * paramMd];
            global::IKVM.Runtime.ByteCodeHelper.arraycopy_primitive_1(barr2, shareSA, d, 0, paramK);
            byte[] e = new byte[paramHaNSlice * 128];
            if (a != 0)
            {
                global::IKVM.Runtime.ByteCodeHelper.arraycopy_primitive_1(barr5, 0, e, 0, paramYSize);
            }
            negTabPoints(e, 0, paramYSize);
            for (int i = 0; i < paramHaNSlice; i++)
            {
                vecMatNColsMulAdd(e, i * 128, barr2, shareSA, barr4[i], 0, paramK, 128);
            }
            negTabPoints(e, 0, paramYSize);
            global::IKVM.Runtime.ByteCodeHelper.arraycopy_primitive_1(e, 0, d, paramK, paramYSize);
            // Clears alpha and beta before they are filled; v is cleared point by point below.
            java.util.Arrays.fill(barr1, brAlpha, brV, (byte)0);
            byte[] f = new byte[paramT * extDegree];
            for (int j = 0; j < paramD; j++)
            {
                int g = shareQ + j * paramWd;
                getEvalsInAllPoints(f, barr2, g, paramWd, sdhtemc.powersOfCh);
                global::IKVM.Runtime.ByteCodeHelper.arraycopy_primitive_1(f, 0, barr1, brAlpha + j * paramT * extDegree, paramT * extDegree);
            }
            for (int j = 0; j < paramD; j++)
            {
                int g = j * paramMd;
                getEvalsInAllPoints(f, d, g, paramMd, sdhtemc.powersOfCh);
                global::IKVM.Runtime.ByteCodeHelper.arraycopy_primitive_1(f, 0, barr1, brBeta + j * paramT * extDegree, paramT * extDegree);
            }

            // P(r) only feeds v, so it is skipped when b2 is false.
            byte[][] pEvals = null;
            if (c != 0)
            {
                int[] dims = new int[2];
                dims[1] = paramT * extDegree;
                dims[0] = paramD;
                pEvals = (byte[][])(object)global::IKVM.Runtime.ByteCodeHelper.multianewarray(typeof(byte[][]).TypeHandle, dims);
                for (int k = 0; k < paramD; k++)
                {
                    int pt = shareP + k * paramWd;
                    getEvalsInAllPoints(pEvals[k], barr2, pt, paramWd, sdhtemc.powersOfCh);
                }
            }
            byte[] tmp = new byte[extDegree];
            for (int l = 0; l < paramT; l++)
            {
                int r = l * extDegree;
                for (int m = 0; m < extDegree; m++)
                {
                    barr1[brV + r + m] = 0;
                }
                if (c != 0)
                {
                    // v starts as -C; without the v step it stays zero.
                    fpointSubBytes(barr1, brV + r, barr1, brV + r, barr2, shareC + r);
                }
                for (int n = 0; n < paramD; n++)
                {
                    int u = brAlpha + (n * paramT + l) * extDegree;
                    int v = brBeta + (n * paramT + l) * extDegree;
                    int w = shareA + (n * paramT + l) * extDegree;
                    int x = shareB + (n * paramT + l) * extDegree;
                    int y = (n * paramT + l) * extDegree;
                    if (a != 0)
                    {
                        fpointAddBytes(barr1, u, barr1, u, sdhtemc.powersOfCh[paramWd], r);
                    }
                    fpointMulBytes(barr1, u, barr1, u, sdhtemc.eps, y);
                    fpointAddBytes(barr1, u, barr1, u, barr2, w);
                    fpointAddBytes(barr1, v, barr1, v, barr2, x);
                    if (c != 0)
                    {
                        // Adds eps*P(r)*F(r) for this k, then the cross terms of the plain
                        // broadcast with this share's B and A.
                        fpointMulBytes(tmp, 0, pEvals[n], r, sdhtemc.eps, y);
                        fpointMulBytes(tmp, 0, tmp, 0, sdhtemc.fEval, r);
                        fpointAddBytes(barr1, brV + r, barr1, brV + r, tmp, 0);
                        fpointMulBytes(tmp, 0, barr3, brAlpha + (n * paramT + l) * extDegree, barr2, x);
                        fpointAddBytes(barr1, brV + r, barr1, brV + r, tmp, 0);
                        fpointMulBytes(tmp, 0, barr3, brBeta + (n * paramT + l) * extDegree, barr2, w);
                        fpointAddBytes(barr1, brV + r, barr1, brV + r, tmp, 0);
                        if (a != 0)
                        {
                            fpointMulBytes(tmp, 0, barr3, brAlpha + (n * paramT + l) * extDegree, barr3, brBeta + (n * paramT + l) * extDegree);
                            fpointSubBytes(barr1, brV + r, barr1, brV + r, tmp, 0);
                        }
                    }
                }
            }
            return;
        }

        /// <summary>
        /// Runs on the plain share with constants and without v; barr1 is also passed as barr3,
        /// which only the v step reads.
        /// </summary>
        private void mpcComputePlainBroadcast(byte[] barr1, global::org.bouncycastle.pqc.crypto.sdith.SDitHThresholdEngine.MpcChallenge sdhtemc, byte[] barr2, byte[][] barr3, byte[] barr4)
        {
            runMultipartyComputation(barr1, sdhtemc, barr2, barr1, barr3, barr4, true, false);
        }

        public SDitHParameters getParameters()
        {
            return @params;
        }

        /// <summary>
        /// Single-byte addition: XOR in GF(256), SDitHP251.add otherwise.
        /// </summary>
        private int fieldByteAdd(int i1, int i2)
        {
            return !isP251() ? (i1 ^ i2) & 0xFF : SDitHP251.add(i1, i2);
        }

        private int fieldByteSub(int i1, int i2)
        {
            return !isP251() ? (i1 ^ i2) & 0xFF : SDitHP251.sub(i1, i2);
        }

        private int fieldByteMul(int i1, int i2)
        {
            return !isP251() ? GF256AES.mul(i1, i2) : SDitHP251.mulNaive(i1, i2);
        }

        /// <summary>
        /// In GF(256) negation leaves the value as it is, only masked to a byte.
        /// </summary>
        private int fieldByteNeg(int i)
        {
            return !isP251() ? i & 0xFF : SDitHP251.neg(i);
        }

        /// <summary>
        /// Adds i3 bytes of barr2 into barr1 in place: XOR in GF(256), otherwise the sum reduced
        /// with reduce16.
        /// </summary>
        private void addTabPoints(byte[] barr1, int i1, byte[] barr2, int i2, int i3)
        {
            if (!isP251())
            {
                for (int i = 0; i < i3; i++)
                {
                    barr1[i1 + i] ^= barr2[i2 + i];
                }
            }
            else
            {
                for (int i = 0; i < i3; i++)
                {
                    int val = barr1[i1 + i] + barr2[i2 + i];
                    barr1[i1 + i] = (byte)(sbyte)SDitHP251.reduce16(val);
                }
            }
        }

        /// <summary>
        /// Subtracts barr2 from barr1 over i3 bytes; mod 251, adding 251 first keeps the value
        /// non-negative before reduce16.
        /// </summary>
        private void subTabPoints(byte[] barr1, int i1, byte[] barr2, int i2, int i3)
        {
            if (!isP251())
            {
                for (int i = 0; i < i3; i++)
                {
                    barr1[i1 + i] ^= barr2[i2 + i];
                }
            }
            else
            {
                for (int i = 0; i < i3; i++)
                {
                    int val = barr1[i1 + i] + 251 - barr2[i2 + i];
                    barr1[i1 + i] = (byte)(sbyte)SDitHP251.reduce16(val);
                }
            }
        }

        /// <summary>
        /// Multiplies each coordinate of an extension element by the base-field scalar i2.
        /// </summary>
        private void fpointMulMixedBytes(byte[] barr1, int i1, int i2, byte[] barr2, int i3)
        {
            if (!isP251())
            {
                for (int i = 0; i < extDegree; i++)
                {
                    barr1[i1 + i] = (byte)(sbyte)GF256AES.mul(i2, barr2[i3 + i]);
                }
            }
            else
            {
                for (int i = 0; i < extDegree; i++)
                {
                    barr1[i1 + i] = (byte)(sbyte)SDitHP251.mulNaive(i2, barr2[i3 + i]);
                }
            }
        }

        /// <summary>
        /// Key generation is delegated to SDitHEngine's threshold routine.
        /// </summary>
        public byte[][] generateKeyPair()
        {
            global::org.bouncycastle.pqc.crypto.sdith.SDitHEngine sDitHEngine = new global::org.bouncycastle.pqc.crypto.sdith.SDitHEngine(@params, random);
            return sDitHEngine.generateKeyPairThreshold();
        }

        /// <summary>
        /// The fixed part plus, for each repetition, getTreeMaxOpenLeaves() path hashes.
        /// </summary>
        public int maxSignatureSize()
        {
            return saltSize + hashSize + compressedBrSize + paramTau * paramNbRevealed * (brSize + witSize) + paramTau * @params.getTreeMaxOpenLeaves() * hashSize;
        }

        /// <summary>
        /// Heap-ordered tree over commitments: node n is at nodes[n-1], the root is node 1 and
        /// leaves start at 2^height. With 5 leaves, height is 3 and nbNodes is 12, so the leaves
        /// are nodes 8..12 and nodes 13..15 do not exist.
        /// </summary>
        internal sealed class MerkleTree : global::java.lang.Object
        {
            internal readonly int nbLeaves;

            internal readonly int height;

            internal readonly int nbNodes;

            internal readonly byte[][] nodes;

            internal readonly global::org.bouncycastle.pqc.crypto.sdith.SDitHThresholdEngine engine;

            internal MerkleTree(global::org.bouncycastle.pqc.crypto.sdith.SDitHThresholdEngine a, int b)
            {
                engine = a;
                nbLeaves = b;
                height = ceilLog2(b);
                nbNodes = (1 << height) + b - 1;
                int f = nbNodes;
                int g = a.hashSize;
                int[] dims = new int[2];
                dims[1] = g;
                dims[0] = f;
                nodes = (byte[][])(object)global::IKVM.Runtime.ByteCodeHelper.multianewarray(typeof(byte[][]).TypeHandle, dims);
            }

            /// <summary>
            /// Copies the leaves, then hashes level by level upward. lastIsLeft says whether the
            /// last node of the level below is a left child; if so, the last parent is hashed from
            /// that child alone. Example with 5 leaves: last 12 is even, so node 6 hashes only node
            /// 12; then last 6 is even, so node 3 hashes only node 6; node 1 hashes nodes 2 and 3.
            /// </summary>
            internal void build(byte[][] barr)
            {
                int first = nbNodes - nbLeaves + 1;
                int last = nbNodes;
                for (int i = 0; i < nbLeaves; i++)
                {
                    global::IKVM.Runtime.ByteCodeHelper.arraycopy_primitive_1(barr[i], 0, nodes[first - 1 + i], 0, engine.hashSize);
                }
                for (int j = height - 1; j >= 0; j += -1)
                {
                    int lastIsLeft = 1 - (last & 1);
                    first >>>= 1;
                    last >>>= 1;
                    for (int k = first; k <= last; k++)
                    {
                        SDitHHash sDitHHash = SDitHHash.sha3(engine.hashBits, 3);
                        sDitHHash.update((byte)(sbyte)(k & 0xFF));
                        sDitHHash.update((byte)(sbyte)((k >>> 8) & 0xFF));
                        sDitHHash.update(nodes[(2 * k) - 1], 0, engine.hashSize);
                        if (k < last || lastIsLeft == 0)
                        {
                            sDitHHash.update(nodes[2 * k], 0, engine.hashSize);
                        }
                        sDitHHash.doFinal(nodes[k - 1], 0);
                    }
                }
            }

            /// <summary>
            /// The root is node 1, meaningful only after build.
            /// </summary>
            internal byte[] getRoot()
            {
                return nodes[0];
            }
        }

        /// <summary>
        /// eval holds paramT points, eps paramD*paramT elements, powersOfCh[j] the j-th power of
        /// every point and fEval F at every point, each entry extDegree bytes.
        /// </summary>
        internal sealed class MpcChallenge : global::java.lang.Object
        {
            internal byte[] eval;

            internal byte[] eps;

            internal byte[][] powersOfCh;

            internal byte[] fEval;
        }

        /// <summary>
        /// KeccakDigest with a byte-count output method; successive calls continue the squeeze from
        /// where the previous one stopped.
        /// </summary>
        internal sealed class RawKeccakXof : global::org.bouncycastle.crypto.digests.KeccakDigest
        {
            internal RawKeccakXof(int i) : base(i)
            {
            }

            internal void output(byte[] barr, int i1, int i2)
            {
                // squeeze takes a bit count, hence the multiplication by 8.
                squeeze(barr, i1, (long)i2 * 8L);
            }
        }
    }
}
