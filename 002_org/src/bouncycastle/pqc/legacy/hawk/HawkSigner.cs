/*
 * Creates signatures from a private key and checks them with a public key, using polynomials of n
 * = 2^logn coefficients for logn 8, 9 or 10. init stores the key and a random source.
 * generateSignature, sign and cryptoSign pass a SHAKE256 hash of the message to signFinishInner.
 * That routine expands the key, hashes a salt into target bits, and combines them with key
 * polynomials through the carry-less bp* multipliers. It then draws a vector with sigGauss against
 * the static threshold tables, retrying until the norm and range checks pass, while the mq18433*
 * helpers do modulo-18433 arithmetic and NTTs and encodeSig packs the result with the salt.
 * Verification only checks the signature length and hands the rest to HawkVerifier.verifyInner.
 */
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;
using java.math;
using java.security;
using org.bouncycastle.crypto;
using org.bouncycastle.crypto.digests;
using org.bouncycastle.crypto.@params;
using org.bouncycastle.pqc.crypto;
using org.bouncycastle.util;

namespace org.bouncycastle.pqc.legacy.hawk
{
/// <summary>
/// MessageSigner over the key set by init. The static helpers take every size and buffer as
/// arguments and need no instance, while sigGauss, sigGaussAlt and signFinishInner also read the
/// random field.
/// </summary>
public class HawkSigner : Object, org.bouncycastle.pqc.crypto.MessageSigner
    {
        /// <summary>
        /// Feeds the salts in signFinishInner and the seeds of sigGauss and sigGaussAlt. Only
        /// init(true, ...) sets it; init(false, ...) sets it to null, so any signing call after a
        /// verification init fails at its first nextBytes.
        /// </summary>
        private java.security.SecureRandom random;
        private org.bouncycastle.crypto.digests.SHAKEDigest digest;
        /// <summary>
        /// Twiddle table for the forward NTTs. At the level with c groups they read entry f + c, so
        /// transforms with logn up to 10 use indices 1..1023 of its 1024 entries.
        /// </summary>
        private static readonly short[] GM;
        /// <summary>
        /// Per-logn threshold tables for sigGauss and sigGaussAlt. A HI entry is the upper part,
        /// compared with a 15-bit sample, and the LO entry at the same index is the lower 63-bit
        /// part of one threshold. Even and odd indices form pairs that a coefficient's parity
        /// chooses between. LO entries beyond the HI length are compared with an upper part of
        /// zero.
        /// </summary>
        public static readonly short[] SIG_GAUSS_HI_HAWK_256;
        /// <summary>
        /// Each SG_MAX_* value is the length of the matching array, set in the static constructor
        /// right after that array; sigGauss uses these values as loop bounds.
        /// </summary>
        public static readonly int SG_MAX_HI_HAWK_256;
        public static readonly long[] SIG_GAUSS_LO_HAWK_256;
        public static readonly int SG_MAX_LO_HAWK_256;
        public static readonly short[] SIG_GAUSS_HI_HAWK_512;
        public static readonly int SG_MAX_HI_HAWK_512;
        public static readonly long[] SIG_GAUSS_LO_HAWK_512;
        public static readonly int SG_MAX_LO_HAWK_512;
        public static readonly short[] SIG_GAUSS_HI_HAWK_1024;
        public static readonly int SG_MAX_HI_HAWK_1024;
        public static readonly long[] SIG_GAUSS_LO_HAWK_1024;
        public static readonly int SG_MAX_LO_HAWK_1024;
        /// <summary>
        /// Replaced with a new HawkEngine on every init call; the helpers here call HawkEngine
        /// statically.
        /// </summary>
        private HawkEngine engine;
        /// <summary>
        /// Parameter set of the current key; its logn picks the signature size, the buffer sizes
        /// and the tables.
        /// </summary>
        private HawkParameters @params;
        /// <summary>
        /// pubKey and privKey exclude each other: init sets one and nulls the other.
        /// verifySignature treats a null pubKey as an instance set up for signing.
        /// </summary>
        private HawkPublicKeyParameters pubKey;
        private HawkPrivateKeyParameters privKey;
        /// <summary>
        /// Operand bit lengths that bpMuladd dispatches on and getTmpSize accepts.
        /// </summary>
        public const int SIZE_64 = 64;
        public const int SIZE_128 = 128;
        public const int SIZE_256 = 256;
        public const int SIZE_512 = 512;

        /// <summary>
        /// Maps a signed byte to its residue modulo 18433 without branching, in the range 1..18433,
        /// where zero is written as 18433. Examples: 3 gives 3, 0 gives 18433 and -3 gives 18430.
        /// </summary>
        public virtual short mq18433SetSmall(byte b)
        {
            // The sbyte cast makes byte values 128..255 read as -128..-1.
            int a = (sbyte)b;
            int c = a;
            int d = -c;
            // For a of 1 or more, d is negative and d >>> 16 is nonzero, so 18433 is added and the
            // result is a. For a of 0 or less, d lies in 0..128, the shift yields 0, and the
            // result is 18433 + a.
            int e = d + (18433 & (d >>> 16));
            return (short)(18433 - e);
        }
        /// <summary>
        /// Length of the expanded private key: two polynomials of n bytes, two bit-packed
        /// polynomials of n/8 bytes and an n/16-byte tail. For logn 8 this is 512 + 64 + 16 = 592.
        /// </summary>
        private static int HAWK_PRIVKEY_DECODED_SIZE(int i)
        {
            int a = (1 << i);
            return 2 * a + 2 * (a >> 3) + (a >> 4);
        }
        /// <summary>
        /// Length of the compact private key: a seed of 8 + 2^(logn-5) bytes, two n/8-byte bit
        /// polynomials and an n/16-byte tail. For logn 8, 9 and 10 this is 96, 184 and 360.
        /// </summary>
        private static int HAWK_PRIVKEY_SIZE(int i)
        {
            int a = (1 << i);
            return 8 + (1 << (i - 5)) + 2 * (a >> 3) + (a >> 4);
        }
        /// <summary>
        /// Signature length in bytes. The shifts 2 &gt;&gt; (10 - logn) and 1 &gt;&gt; (10 - logn)
        /// are 0 and 0 for logn 8, 1 and 0 for logn 9, and 2 and 1 for logn 10, giving 249, 555 and
        /// 1221.
        /// </summary>
        private static int HAWK_SIG_SIZE(int i)
        {
            return 249 + 306 * (2 >> (10 - i)) + 360 * (1 >> (10 - i));
        }
        /// <summary>
        /// Public copy of HAWK_PRIVKEY_SIZE. hawkSignFinish passes this value as the key length,
        /// which sends signFinishInner down the compact-key branch.
        /// </summary>
        public static int hawkPrivKeySize(int i)
        {
            int a = (1 << i);
            return 8 + (1 << (i - 5)) + 2 * (a >> 3) + (a >> 4);
        }
        /// <summary>
        /// Public wrapper of HAWK_SIG_SIZE; sign and generateSignature size their output with it.
        /// </summary>
        public static int hawkSigSize(int i)
        {
            return HAWK_SIG_SIZE(i);
        }
        /// <summary>
        /// Scratch size for signing, 6n + 1024 bytes: 2560 for logn 8, which clears
        /// signFinishInner's minimum of 6 &lt;&lt; logn bytes (1536 for logn 8).
        /// </summary>
        public static int hawkTmpSizeSign(int i)
        {
            int a = (1 << i);
            return 6 * a + 1024;
        }
        /// <summary>
        /// Halves a residue modulo 18433; an odd input first gets 18433 added so the shift is
        /// exact. Examples: 4 gives 2, and 3 gives (3 + 18433) / 2 = 9218, since 2 * 9218 = 18436
        /// is 3 modulo 18433.
        /// </summary>
        public virtual int mq18433Half(int i)
        {
            return (i + (18433 & -(i & 1))) >> 1;
        }
        /// <summary>
        /// Montgomery-style reduction of a product. a is i times the constant modulo 2^32; (a
        /// &gt;&gt;&gt; 16) times 18433, shifted right by 16, plus one, forms the result. The mask
        /// d is all ones for any nonzero i, because i | -i then has its sign bit set, and zero for
        /// i = 0. An input of 0 therefore returns 0 rather than 1, and other inputs give 1..18433.
        /// </summary>
        public virtual int mq18433MontyRed(int i)
        {
            int a = (int)((long)i * 3955247103L);
            int b = (a >>> 16) * 18433;
            int c = (b >>> 16) + 1;
            int d = -(((i | -i) >>> 31));
            return c & d;
        }
        /// <summary>
        /// Moves a value in 1..18433 into the signed range -9216..9216: a is all ones when i
        /// exceeds 9216, and 18433 is then subtracted. Examples: 9216 stays, 9217 gives -9216 and
        /// 18433 gives 0.
        /// </summary>
        public static int mq18433Snorm(int i)
        {
            int a = (9216 - i) >> 31;
            return i - (18433 & a);
        }
        /// <summary>
        /// Multiplies by the constant 806 and reduces with mq18433MontyRed. signFinishInner applies
        /// it to a difference of Montgomery products before mq18433INTT.
        /// </summary>
        public virtual int mq18433ToMonty(int i)
        {
            return mq18433MontyRed(i * 806);
        }
        /// <summary>
        /// Adds two values in 1..18433 and returns 1..18433. a = 18433 - (i1 + i2) is negative only
        /// when the sum exceeds 18433, and 18433 is then added back before the final subtraction.
        /// Examples: 5 + 3 gives 8; 18430 + 10 gives a = -7, b = 18426, result 7.
        /// </summary>
        public virtual int mq18433Add(int i1, int i2)
        {
            int a = 18433 - (i1 + i2);
            int b = a + (18433 & (a >> 16));
            return 18433 - b;
        }
        /// <summary>
        /// Montgomery product; inputs up to 18433 keep i1 * i2 at most 339775489, within int range.
        /// </summary>
        public virtual int mq18433MontyMul(int i1, int i2)
        {
            return mq18433MontyRed(i1 * i2);
        }
        /// <summary>
        /// Computes i1 - i2 modulo 18433 in 1..18433. When i2 is at least i1, a is non-negative and
        /// the result is 18433 - a; otherwise 18433 is added to a first and the result is -a.
        /// Examples: (5, 3) gives 2, (3, 5) gives 18431, and (3, 3) gives 18433, the form used for
        /// zero.
        /// </summary>
        public virtual int mq18433Sub(int i1, int i2)
        {
            int a = i2 - i1;
            int b = a + (18433 & (a >> 16));
            return 18433 - b;
        }
        /// <summary>
        /// Carry-less (GF(2)) product of two 32-bit words as a 64-bit value, built from ordinary
        /// integer multiplications. The masks split each operand into its bits at positions 0, 1, 2
        /// and 3 modulo 4. In any product of two such parts, each output column sums at most eight
        /// one-bit terms, so its carries stay within the three positions above it, and the final
        /// masks discard those positions.
        /// </summary>
        public static long bpMul32(int i1, int i2)
        {
            int a = i1 & 286331153;
            int b = i1 & 572662306;
            int c = i1 & 1145324612;
            int d = i1 & -2004318072;
            int e = i2 & 286331153;
            int f = i2 & 572662306;
            int g = i2 & 1145324612;
            int h = i2 & -2004318072;
            // i collects the pairs whose bit classes sum to 0 modulo 4 (0+0, 1+3, 2+2, 3+1); j, k
            // and l collect the sums 1, 2 and 3. XOR adds the pairs over GF(2).
            long i = mul64(a, e) ^ mul64(b, h) ^ mul64(c, g) ^ mul64(d, f);
            long j = mul64(a, f) ^ mul64(b, e) ^ mul64(c, h) ^ mul64(d, g);
            long k = mul64(a, g) ^ mul64(b, f) ^ mul64(c, e) ^ mul64(d, h);
            long l = mul64(a, h) ^ mul64(b, g) ^ mul64(c, f) ^ mul64(d, e);
            // Each 64-bit mask keeps only its own class's positions, dropping the carry bits, and
            // the OR merges the four classes.
            long m = i & 1229782938247303441L;
            long n = j & 2459565876494606882L;
            long o = k & 4919131752989213764L;
            long p = l & -8608480567731124088L;
            return m | n | o | p;
        }
        /// <summary>
        /// Zero-extends both ints so the 64-bit result is the unsigned 32 x 32-bit product; a long
        /// that turns negative still holds all 64 bits correctly.
        /// </summary>
        private static long mul64(int i1, int i2)
        {
            return ((long)i1 & 4294967295L) * ((long)i2 & 4294967295L);
        }
        /// <summary>
        /// Multiplies two i1-bit GF(2) polynomials modulo x^i1 + 1 with one Karatsuba split into
        /// i2-bit halves, writing i1/8 bytes at barr1[i3]. barr4 from i6 is scratch: the middle
        /// product goes to its first i1/8 bytes and bpMuladd uses the bytes after them. Because
        /// barr1 first receives the halves' XORs, it must not overlap either operand.
        /// </summary>
        private static void bpMulmodGeneric(int i1, int i2, byte[] barr1, int i3, byte[] barr2, int i4, byte[] barr3, int i5, byte[] barr4, int i6)
        {
            int a = i1 / 8;
            int b = i2 / 8;
            int c = i6;
            int d = c + a;
            // Places (low half XOR high half) of the first operand and of the second operand side
            // by side in the destination, as inputs for the middle product.
            bpXor(i2, barr1, i3, barr2, i4, barr2, i4 + b);
            bpXor(i2, barr1, i3 + b, barr3, i5, barr3, i5 + b);
            bpXor(i1, barr4, c, barr1, i3, barr1, i3 + b);
            // Clears the scratch so that the following bpMuladd leaves exactly M = (a_lo +
            // a_hi)(b_lo + b_hi) there.
            Arrays.fill(barr4, c, c + a, (byte)0);
            bpMuladd(i2, barr4, c, barr1, i3, barr1, i3 + b, barr4, d);
            // Clears the destination, then accumulates L = a_lo·b_lo and H = a_hi·b_hi into it, so
            // that it holds L + H.
            Arrays.fill(barr1, i3, i3 + a, (byte)0);
            bpMuladd(i2, barr1, i3, barr2, i4, barr3, i5, barr4, d);
            bpMuladd(i2, barr1, i3, barr2, i4 + b, barr3, i5 + b, barr4, d);
            // Turns M into the middle term M + L + H.
            bpXor(i1, barr4, c, barr4, c, barr1, i3);
            // The full product is L + x^(i1/2)(M + L + H) + x^i1·H. With x^i1 = 1, the upper half
            // of the middle term folds into the lower half of the result and its lower half into
            // the upper half, which these two XORs do.
            bpXor(i2, barr1, i3, barr1, i3, barr4, c + b);
            bpXor(i2, barr1, i3 + b, barr1, i3 + b, barr4, c);
        }
        /// <summary>
        /// Packs a salt and n signed coefficients into i3 bytes at barr1[i2]. The layout is the
        /// salt, one sign bit per coefficient, the low b bits of each coefficient's magnitude word,
        /// the remaining high part in unary, then zero padding. Returns false when space runs out,
        /// leaving bytes already written in place.
        /// </summary>
        public static bool encodeSig(int i1, byte[] barr1, int i2, int i3, byte[] barr2, int i4, int i5, short[] sarr, int i6)
        {
            int a = 1 << i1;
            // b is the fixed low-field width: 6 bits for logn 10 and 5 bits otherwise.
            int b = ((i1 == 10) ? 6 : 5);
            int c = i2;
            int d = i3;
            // Minimum length: the salt plus (b + 2)·n/8 bytes, i.e. n/8 sign bytes, b·n/8
            // low-field bytes and at least n/8 bytes of unary code. For logn 8 and a 14-byte salt
            // this is 14 + 7·32 = 238, below the 249-byte signature size.
            int e = i5 + ((b + 2) << (i1 - 3));
            if (d < e)
            {
                return false;
            }
            ByteCodeHelper.arraycopy_primitive_1(barr2, i4, barr1, c, i5);
            int f = c + i5;
            int g = d - i5;
            int h = 0;
            int i;
            int j;
            int k;
            while (true)
            {
                if (h >= a)
                {
                    break;
                }
                i = 0;
                j = 0;
                while (true)
                {
                    if (j >= 8)
                    {
                        break;
                    }
                    // Bit 15 of each short coefficient, shifted down, is 1 for negative values.
                    // Eight of these fill one byte, with the first coefficient in the least
                    // significant bit.
                    k = ((sarr[i6 + h + j] >> 15) & 1);
                    i |= k << j;
                    j++;
                }
                barr1[f + (h >> 3)] = (byte)i;
                h += 8;
            }
            // l is the running write position and m the number of bytes left after the salt and
            // sign bytes.
            int l = f + (a >> 3);
            int m = g - (a >> 3);
            int n = (1 << b) - 1;
            int o = 0;
            long p;
            int q;
            int r;
            int s;
            int t;
            int u;
            int v;
            while (true)
            {
                if (o >= a)
                {
                    break;
                }
                p = 0;
                q = 0;
                r = 0;
                while (true)
                {
                    if (q >= 8)
                    {
                        break;
                    }
                    s = sarr[i6 + o + q];
                    t = HawkEngine.tbmask(s);
                    // u is the coefficient XORed with HawkEngine.tbmask of itself; its low b bits
                    // are what gets packed here.
                    u = s ^ t;
                    // Eight b-bit fields fill 40 or 48 bits of p, which leave as exactly b bytes,
                    // lowest byte first.
                    p |= ((long)(u & n)) << r;
                    q++;
                    r += b;
                }
                v = 0;
                while (true)
                {
                    if (v >= b)
                    {
                        break;
                    }
                    if (m <= 0)
                    {
                        return false;
                    }
                    byte[] ai = barr1;
                    int al = l;
                    l++;
                    ai[al] = (byte)(p & 255);
                    p >>= 8;
                    v++;
                }
                o += 8;
            }
            // w counts the bytes still free for the unary part once the low fields are written.
            int w = m - (b << (i1 - 3));
            int x = 0;
            int y = 0;
            int z = 0;
            int aa;
            int ab;
            int ac;
            int ad;
            while (true)
            {
                if (z >= a)
                {
                    break;
                }
                aa = sarr[i6 + z];
                ab = HawkEngine.tbmask(aa);
                ac = aa ^ ab;
                // High part via an unsigned shift. For u = 70 and b = 5, the low field was 6 and
                // ad is 2, so two 0 bits and a 1 are appended: bit y + 2 is set and y advances by
                // 3.
                ad = (int)(((uint)ac) >> b);
                x |= 1 << (y + ad);
                y += 1 + ad;
                // Whole bytes are flushed as soon as 8 or more bits are pending, and running out
                // of room rejects the signature.
                while (true)
                {
                    if (y < 8)
                    {
                        break;
                    }
                    if (w <= 0)
                    {
                        return false;
                    }
                    byte[] am = barr1;
                    int ao = l;
                    l++;
                    am[ao] = (byte)(x & 255);
                    w += -1;
                    x >>>= 8;
                    y += -8;
                }
                z++;
            }
            // A partial last byte is also written and needs one more free byte.
            if (y > 0)
            {
                if (w <= 0)
                {
                    return false;
                }
                byte[] ap = barr1;
                int ar = l;
                l++;
                ap[ar] = (byte)(x & 255);
                w += -1;
            }
            // The bytes left up to the requested length are zeroed, so the output always has that
            // fixed length.
            int ae = 0;
            while (true)
            {
                if (ae >= w)
                {
                    break;
                }
                barr1[l + ae] = 0;
                ae++;
            }
            return true;
        }
        /// <summary>
        /// Variant of sigGauss that takes its randomness straight from the random field instead of
        /// a SHAKE stream. It fills 2n signed bytes at barr1[i2], each with the parity given by the
        /// bit at the same index in barr2 from byte i3, and returns the sum of their squares. It
        /// relies on getGaussianTable, so logn outside 8..10 throws.
        /// </summary>
        public virtual int sigGaussAlt(int i1, byte[] barr1, int i2, byte[] barr2, int i3)
        {
            GaussianTable a = getGaussianTable(i1);
            short[] b = a.hiTable;
            long[] c = a.loTable;
            int d = a.hiLength;
            int e = a.loLength;
            int f = (1 << i1);
            int g = 0;
            int h = 0;
            while (true)
            {
                if (h >= ((f << 1)))
                {
                    break;
                }
                // Fresh random bytes per block of 16 coefficients: four 8-byte words at 8j + 32k
                // and four 2-byte words at 128 + 8j + 2k, all disjoint for j and k in 0..3.
                byte[] i = new byte[160];
                random.nextBytes(i);
                int j = 0;
                while (true)
                {
                    if (j >= 4)
                    {
                        break;
                    }
                    int k = 0;
                    while (true)
                    {
                        if (k >= 4)
                        {
                            break;
                        }
                        // Coefficient index: block start h plus 4j + k, so the j and k loops cover
                        // each of the block's 16 indices once.
                        int l = ((h + (j << 2)) + k);
                        int m = (j << 3) + (k << 5);
                        int n = (j << 3) + 128 + (k << 1);
                        long o = dec64le(i, m);
                        int p = dec16le(i, n);
                        // q becomes all ones when the word's top bit is set and serves as the
                        // sign. r keeps the other 63 bits and s the low 15 bits of the 2-byte
                        // word, together a 78-bit sample.
                        int q = (int)(-(o >>> 63));
                        long r = o & long.MaxValue;
                        int s = (p & 32767);
                        int t = (i3 + (l >> 3));
                        int u = (l & 7);
                        // Parity bit of this coefficient, taken from the packed target bits. w and
                        // x turn it into all-ones or zero masks that pick the odd or even table
                        // entry without branching.
                        int v = (int)(((sbyte)barr2[t]) >> u & 1);
                        long w = -v;
                        int x = (int)w;
                        int y = 0;
                        int z = 0;
                        long aa;
                        long ab;
                        long ac;
                        int ad;
                        int ae;
                        int af;
                        long ai;
                        int al;
                        int am;
                        // Counts the thresholds above the sample: al is the borrow of r - ac, and
                        // am goes negative exactly when (s, r), read as one 78-bit number, is
                        // below (af, ac).
                        while (true)
                        {
                            if (z >= d)
                            {
                                break;
                            }
                            aa = c[z];
                            ab = c[z + 1];
                            ac = aa ^ (w & (aa ^ ab));
                            ad = (b[z] & 65535);
                            ae = (b[z + 1] & 65535);
                            af = ad ^ (x & (ad ^ ae));
                            ai = r - ac;
                            al = (int)(ai >>> 63);
                            am = s - af - al;
                            y += am >>> 31;
                            z += 2;
                        }
                        // ao is 1 only when s is 0, since s lies in 0..32767. The LO-only tail
                        // entries have an upper part of zero, so they can count only in that case.
                        int ao = (s - 1) >>> 31;
                        int ap = d;
                        long ar;
                        long @as;
                        long at;
                        long ba;
                        int bb;
                        while (true)
                        {
                            if (ap >= e)
                            {
                                break;
                            }
                            ar = c[ap];
                            @as = c[ap + 1];
                            at = ar ^ (w & (ar ^ @as));
                            ba = r - at;
                            bb = (int)(ba >>> 63);
                            y += (ao & bb);
                            ap += 2;
                        }
                        // The magnitude is 2y + v (x is -v), so its parity matches the target bit.
                        // XOR with q followed by subtracting q negates it when q is all ones.
                        // Example: y = 3, v = 1 and q = -1 give 7, then -7.
                        int bc = (y << 1) - x;
                        int bd = (bc ^ q) - q;
                        barr1[i2 + l] = (byte)bd;
                        // Squared norm accumulated over all 2n coefficients; signFinishInner
                        // compares it with its limit.
                        g += ((bd * bd));
                        k++;
                    }
                    j++;
                }
                h += 16;
            }
            return g;
        }
        /// <summary>
        /// XORs i1/8 bytes of two sources into the destination; i1 is a length in bits. The
        /// byte-by-byte order lets the destination be the same range as a source.
        /// </summary>
        private static void bpXor(int i1, byte[] barr1, int i2, byte[] barr2, int i3, byte[] barr3, int i4)
        {
            int a = i1 / 8;
            int b = 0;
            while (true)
            {
                if (b >= a)
                {
                    break;
                }
                barr1[i2 + b] = (byte)((sbyte)barr2[i3 + b] ^ (sbyte)barr3[i4 + b]);
                b++;
            }
        }
        /// <summary>
        /// XORs the 2·i1-bit carry-less product of two i1-bit operands into barr1[i2], using barr4
        /// from i5 as scratch. Only 64, 128, 256 and 512 are accepted; any other size throws
        /// IllegalArgumentException.
        /// </summary>
        public static void bpMuladd(int i1, byte[] barr1, int i2, byte[] barr2, int i3, byte[] barr3, int i4, byte[] barr4, int i5)
        {
            switch (i1)
            {
                case 64:
                    bpMuladd64(barr1, i2, barr2, i3, barr3, i4, barr4, i5);
                    break;
                case 128:
                    bpMuladd128(barr1, i2, barr2, i3, barr3, i4, barr4, i5);
                    break;
                case 256:
                    bpMuladd256(barr1, i2, barr2, i3, barr3, i4, barr4, i5);
                    break;
                case 512:
                    bpMuladd512(barr1, i2, barr2, i3, barr3, i4, barr4, i5);
                    break;
                default:
                    string b = new StringBuilder().append("Unsupported size: ").append(i1).ToString();
                    throw new IllegalArgumentException(b);
            }
        }
        /// <summary>
        /// For n = 2^i1 bits, computes barr1 = barr3·barr5 + barr4·barr7 and barr2 = barr3·barr6 +
        /// barr4·barr8 over GF(2) modulo x^n + 1. barr9 from i10 holds one n/8-byte product, and
        /// the bytes after it serve as bpMulmod scratch. Each destination is written before its
        /// second product is added, so destinations must not overlap the operands.
        /// </summary>
        public static void basisM2Mul(int i1, byte[] barr1, int i2, byte[] barr2, int i3, byte[] barr3, int i4, byte[] barr4, int i5, byte[] barr5, int i6, byte[] barr6, int i7, byte[] barr7, int i8, byte[] barr8, int i9, byte[] barr9, int i10)
        {
            int a = 1 << i1;
            int b = a >> 3;
            int c = i10;
            int d = c + b;
            switch (i1)
            {
                case 8:
                    // logn 8 works on 32-byte operands; logn 9 and 10 below differ only in width,
                    // and any other logn throws IllegalArgumentException.
                    bpMulmod256(barr1, i2, barr3, i4, barr5, i6, barr9, d);
                    bpMulmod256(barr9, c, barr4, i5, barr7, i8, barr9, d);
                    bpXor256(barr1, i2, barr1, i2, barr9, c);
                    bpMulmod256(barr2, i3, barr3, i4, barr6, i7, barr9, d);
                    bpMulmod256(barr9, c, barr4, i5, barr8, i9, barr9, d);
                    bpXor256(barr2, i3, barr2, i3, barr9, c);
                    break;
                case 9:
                    bpMulmod512(barr1, i2, barr3, i4, barr5, i6, barr9, d);
                    bpMulmod512(barr9, c, barr4, i5, barr7, i8, barr9, d);
                    bpXor512(barr1, i2, barr1, i2, barr9, c);
                    bpMulmod512(barr2, i3, barr3, i4, barr6, i7, barr9, d);
                    bpMulmod512(barr9, c, barr4, i5, barr8, i9, barr9, d);
                    bpXor512(barr2, i3, barr2, i3, barr9, c);
                    break;
                case 10:
                    bpMulmod1024(barr1, i2, barr3, i4, barr5, i6, barr9, d);
                    bpMulmod1024(barr9, c, barr4, i5, barr7, i8, barr9, d);
                    bpXor1024(barr1, i2, barr1, i2, barr9, c);
                    bpMulmod1024(barr2, i3, barr3, i4, barr6, i7, barr9, d);
                    bpMulmod1024(barr9, c, barr4, i5, barr8, i9, barr9, d);
                    bpXor1024(barr2, i3, barr2, i3, barr9, c);
                    break;
                default:
                    string e = new StringBuilder().append("Unsupported logn: ").append(i1).ToString();
                    throw new IllegalArgumentException(e);
            }
        }
        /// <summary>
        /// Packs bit 0 of each of the 2^i bytes of barr2 into barr1, eight per byte with the first
        /// in the least significant bit. signFinishInner uses it to take the parity of every
        /// coefficient of q and m.
        /// </summary>
        private static void extract_lowbit(int i, byte[] barr1, byte[] barr2)
        {
            int a = 1 << i;
            int b = 0;
            while (true)
            {
                if (b >= a)
                {
                    break;
                }
                int c = 0;
                int d = 0;
                while (true)
                {
                    if (d >= 8)
                    {
                        break;
                    }
                    c = (sbyte)(c | (((sbyte)barr2[b + d] & 1) << d));
                    d++;
                }
                barr1[(b >> 3)] = (byte)c;
                b += 8;
            }
        }
        /// <summary>
        /// Returns a sign value decided by the first nonzero coefficient, scanning all n
        /// coefficients without branching on them. e | -e has its sign bit set exactly when e is
        /// nonzero. c starts as all ones and is cleared by the first f that is all ones, so later
        /// coefficients no longer change b. b becomes tbmask(e) | 1 for that coefficient and stays
        /// 0 when every coefficient is 0.
        /// </summary>
        public static int polySymBreak(int i1, short[] sarr, int i2)
        {
            int a = 1 << i1;
            int b = 0;
            int c = -1;
            int d = 0;
            while (true)
            {
                if (d >= a)
                {
                    break;
                }
                int e = sarr[i2 + d];
                int f = c & HawkEngine.tbmask(e | -e);
                c &= (f ^ -1);
                b |= (f & (HawkEngine.tbmask(e) | 1));
                d++;
            }
            return b;
        }
        /// <summary>
        /// Inverse NTT in place on 2^i1 values at sarr[i2]. Levels run from pairs of adjacent
        /// values up to the two halves of the array. Each butterfly keeps half the sum and
        /// multiplies the difference by a twiddle from HawkParameters.iGM, so after i1 levels the
        /// result has also been divided by 2^i1. logn 0 leaves the data untouched.
        /// </summary>
        public virtual void mq18433INTT(int i1, short[] sarr, int i2)
        {
            if (i1 == 0)
            {
                return;
            }
            int a = 1;
            int b = 0;
            while (true)
            {
                if (b >= i1)
                {
                    break;
                }
                int c = 1 << (i1 - 1 - b);
                int d = a << 1;
                int e = 0;
                int f = 0;
                while (true)
                {
                    if (f >= c)
                    {
                        break;
                    }
                    // Twiddle index f + c: at the level with c groups, entries c..2c-1 are read.
                    int g = 65535 & HawkParameters.iGM[(f + c)];
                    int h = 0;
                    while (true)
                    {
                        if (h >= a)
                        {
                            break;
                        }
                        int i = i2 + e + h;
                        int j = i + a;
                        int k = 65535 & sarr[i];
                        int l = 65535 & sarr[j];
                        // Upper slot gets (k - l)·g and the lower slot half of k + l, both in
                        // 1..18433.
                        sarr[i] = (short)mq18433Half(mq18433Add(k, l));
                        sarr[j] = (short)mq18433MontyMul(g, mq18433Sub(k, l));
                        h++;
                    }
                    e += d;
                    f++;
                }
                a = d;
                b++;
            }
        }
        /// <summary>
        /// Forward NTT in place on 2^i1 values at sarr[i2]. The first level pairs entries n/2 apart
        /// using one twiddle, and each later level doubles the number of groups and halves the
        /// span. Butterflies replace (k, l) with k + l·g and k - l·g, using the GM entry at f + c,
        /// with outputs in 1..18433 from mq18433Add and mq18433Sub. logn 0 returns at once.
        /// </summary>
        public virtual void mq18433NTT(int i1, short[] sarr, int i2)
        {
            if (i1 == 0)
            {
                return;
            }
            int a = 1 << i1;
            int b = 0;
            while (true)
            {
                if (b >= i1)
                {
                    break;
                }
                int c = 1 << b;
                int d = a >> 1;
                int e = 0;
                int f = 0;
                while (true)
                {
                    if (f >= c)
                    {
                        break;
                    }
                    int g = 65535 & GM[(f + c)];
                    int h = 0;
                    while (true)
                    {
                        if (h >= d)
                        {
                            break;
                        }
                        int i = i2 + e + h;
                        int j = i + d;
                        // Entries are read as unsigned 16-bit values; the butterflies keep them in
                        // 1..18433.
                        int k = 65535 & sarr[i];
                        int l = 65535 & sarr[j];
                        int m = mq18433MontyMul(l, g);
                        sarr[i] = (short)mq18433Add(k, m);
                        sarr[j] = (short)mq18433Sub(k, m);
                        h++;
                    }
                    e += a;
                    f++;
                }
                a = d;
                b++;
            }
        }
        /// <summary>
        /// Expands n/2 shorts at sarr[i2], each holding two signed bytes with the low byte first,
        /// into n residues in place. It walks from the top down: each step reads index b/2 before
        /// writing b and b + 1, and later steps only read indices below b, so no packed short is
        /// overwritten before use.
        /// </summary>
        public virtual void mq18433PolySetSmallInplaceLow(int i1, short[] sarr, int i2)
        {
            int a = 1 << i1;
            int b = a;
            while (true)
            {
                if (b <= 0)
                {
                    break;
                }
                b += -2;
                int c = i2 + (b >> 1);
                int d = (sarr[c] & 65535);
                int e = (d & 255);
                int f = ((d >> 8) & 255);
                sarr[i2 + b] = mq18433SetSmall((byte)e);
                sarr[i2 + b + 1] = mq18433SetSmall((byte)f);
            }
        }
        /// <summary>
        /// Converts each of the 2^i1 residues at sarr[i2] to the signed form of mq18433Snorm, in
        /// place.
        /// </summary>
        public static void mq18433PolySnorm(int i1, short[] sarr, int i2)
        {
            int a = 1 << i1;
            int b = 0;
            while (true)
            {
                if (b >= a)
                {
                    break;
                }
                sarr[i2 + b] = (short)mq18433Snorm((sarr[i2 + b]) & 65535);
                b++;
            }
        }
        /// <summary>
        /// Converts 2^i1 signed bytes from barr[i3] into residues 1..18433 at sarr[i2] with
        /// mq18433SetSmall, so a zero byte becomes 18433.
        /// </summary>
        public virtual void mq18433PolySetSmall(int i1, short[] sarr, int i2, byte[] barr, int i3)
        {
            int a = 1 << i1;
            int b = 0;
            while (true)
            {
                if (b >= a)
                {
                    break;
                }
                sarr[i2 + b] = mq18433SetSmall((byte)((sbyte)barr[i3 + b]));
                b++;
            }
        }
        /// <summary>
        /// Writes l as 8 little-endian bytes at barr[i].
        /// </summary>
        private static void longToBytes(long l, byte[] barr, int i)
        {
            int a = 0;
            while (true)
            {
                if (a >= 8)
                {
                    break;
                }
                barr[i + a] = (byte)((l >> (a * 8)) & 255);
                a++;
            }
        }
        /// <summary>
        /// Reads a 16-bit little-endian value; C# bytes are unsigned, so the result lies in
        /// 0..65535.
        /// </summary>
        public static int dec16le(byte[] barr, int i)
        {
            return (barr[i]) | (((barr[i + 1]) & 255) << 8);
        }
        /// <summary>
        /// Reads a 32-bit little-endian value; the top byte shifted by 24 may set the sign bit,
        /// which bpMul32 treats as just another bit.
        /// </summary>
        public static int dec32le(byte[] barr, int i)
        {
            return barr[i] | (barr[i + 1] << 8) | (barr[i + 2] << 16) | (barr[i + 3] << 24);
        }
        /// <summary>
        /// Reads 8 little-endian bytes into a long, the same result as dec64le.
        /// </summary>
        private static long bytesToLong(byte[] barr, int i)
        {
            long a = 0;
            int b = 0;
            while (true)
            {
                if (b >= 8)
                {
                    break;
                }
                a |= ((long)barr[i + b] << (b * 8));
                b++;
            }
            return a;
        }
        public static long dec64le(byte[] barr, int i)
        {
            return ((long)barr[i] | ((long)barr[i + 1] << 8) | ((long)barr[i + 2] << 16) | ((long)barr[i + 3] << 24) | ((long)barr[i + 4] << 32) | ((long)barr[i + 5] << 40) | ((long)barr[i + 6] << 48) | ((long)barr[i + 7] << 56));
        }
        /// <summary>
        /// Writes a 32-bit little-endian value; signFinishInner uses it to encode the attempt
        /// counter it feeds to SHAKE256.
        /// </summary>
        public static void enc32le(byte[] barr, int i1, int i2)
        {
            barr[i1] = (byte)(i2 & 255);
            barr[i1 + 1] = (byte)((i2 >>> 8) & 255);
            barr[i1 + 2] = (byte)((i2 >>> 16) & 255);
            barr[i1 + 3] = (byte)((i2 >>> 24) & 255);
        }
        /// <summary>
        /// Writes a 64-bit little-endian value; the 255 mask removes the sign bits of the
        /// arithmetic shift.
        /// </summary>
        public static void enc64le(byte[] barr, int i, long l)
        {
            barr[i] = (byte)(l & 255L);
            barr[i + 1] = (byte)(l >> 8 & 255L);
            barr[i + 2] = (byte)(l >> 16 & 255L);
            barr[i + 3] = (byte)(l >> 24 & 255L);
            barr[i + 4] = (byte)(l >> 32 & 255L);
            barr[i + 5] = (byte)(l >> 40 & 255L);
            barr[i + 6] = (byte)(l >> 48 & 255L);
            barr[i + 7] = (byte)(l >> 56 & 255L);
        }
        /// <summary>
        /// XOR of 128 bytes (1024 bits); bpXor256 and bpXor512 below do 32 and 64 bytes.
        /// </summary>
        private static void bpXor1024(byte[] barr1, int i1, byte[] barr2, int i2, byte[] barr3, int i3)
        {
            int a = 0;
            while (true)
            {
                if (a >= 128)
                {
                    break;
                }
                barr1[i1 + a] = (byte)((sbyte)barr2[i2 + a] ^ (sbyte)barr3[i3 + a]);
                a++;
            }
        }
        /// <summary>
        /// XOR of 16 bytes as two 8-byte words.
        /// </summary>
        public static void bpXor128(byte[] barr1, int i1, byte[] barr2, int i2, byte[] barr3, int i3)
        {
            bpXor64(barr1, i1, barr2, i2, barr3, i3);
            bpXor64(barr1, i1 + 8, barr2, i2 + 8, barr3, i3 + 8);
        }
        private static void bpXor256(byte[] barr1, int i1, byte[] barr2, int i2, byte[] barr3, int i3)
        {
            int a = 0;
            while (true)
            {
                if (a >= 32)
                {
                    break;
                }
                barr1[i1 + a] = (byte)((sbyte)barr2[i2 + a] ^ (sbyte)barr3[i3 + a]);
                a++;
            }
        }
        private static void bpXor512(byte[] barr1, int i1, byte[] barr2, int i2, byte[] barr3, int i3)
        {
            int a = 0;
            while (true)
            {
                if (a >= 64)
                {
                    break;
                }
                barr1[i1 + a] = (byte)((sbyte)barr2[i2 + a] ^ (sbyte)barr3[i3 + a]);
                a++;
            }
        }
        /// <summary>
        /// XOR of 8 bytes. Both sources are read into longs before the write, so the destination
        /// may overlap either source.
        /// </summary>
        public static void bpXor64(byte[] barr1, int i1, byte[] barr2, int i2, byte[] barr3, int i3)
        {
            long a = bytesToLong(barr2, i2);
            long b = bytesToLong(barr3, i3);
            long c = a ^ b;
            longToBytes(c, barr1, i1);
        }
        /// <summary>
        /// Karatsuba step: XORs the 256-bit carry-less product of the 128-bit operands at barr2[i2]
        /// and barr3[i3] into the 32 bytes at barr1[i1]. The scratch barr4 from i4 uses 32 bytes: a
        /// 16-byte middle term at a and the two operands' half sums at b.
        /// </summary>
        public static void bpMuladd128(byte[] barr1, int i1, byte[] barr2, int i2, byte[] barr3, int i3, byte[] barr4, int i4)
        {
            int a = i4;
            int b = a + 16;
            // Half sums (low XOR high) of both operands, 8 bytes each, at b and b + 8.
            bpXor64(barr4, b, barr2, i2, barr2, i2 + 8);
            bpXor64(barr4, b + 8, barr3, i3, barr3, i3 + 8);
            // Starts the middle term as the destination's lower 16 bytes XOR its upper 16 bytes.
            // These cancel out later, which lets the method add into existing contents instead of
            // overwriting them.
            bpXor128(barr4, a, barr1, i1, barr1, i1 + 16);
            // Adds M = (a_lo + a_hi)(b_lo + b_hi) to the middle term.
            bpMuladd64(barr4, a, barr4, b, barr4, b + 8, barr4, b + 16);
            // Adds L = a_lo·b_lo into the lower 16 bytes and H = a_hi·b_hi into the upper 16 bytes
            // of the destination.
            bpMuladd64(barr1, i1, barr2, i2, barr3, i3, barr4, b);
            bpMuladd64(barr1, i1 + 16, barr2, i2 + 8, barr3, i3 + 8, barr4, b);
            // XORing the updated lower and upper halves leaves the middle term as exactly M + L +
            // H, because the original contents and the added L and H cancel.
            bpXor128(barr4, a, barr4, a, barr1, i1);
            bpXor128(barr4, a, barr4, a, barr1, i1 + 16);
            // Adds the middle term at byte offset 8, i.e. multiplied by x^64.
            bpXor128(barr1, i1 + 8, barr1, i1 + 8, barr4, a);
        }
        /// <summary>
        /// Same Karatsuba step one size up: 256-bit operands, with a 64-byte product added at
        /// barr1[i1]. Scratch uses 32 bytes for the middle term, 32 for the half sums and 32 more
        /// from c for the nested bpMuladd128, 96 in all, which equals getTmpSize(256).
        /// </summary>
        public static void bpMuladd256(byte[] barr1, int i1, byte[] barr2, int i2, byte[] barr3, int i3, byte[] barr4, int i4)
        {
            int a = i4;
            int b = a + 32;
            int c = b + 32;
            bpXor128(barr4, b, barr2, i2, barr2, i2 + 16);
            bpXor128(barr4, b + 16, barr3, i3, barr3, i3 + 16);
            bpXor256(barr4, a, barr1, i1, barr1, i1 + 32);
            bpMuladd128(barr4, a, barr4, b, barr4, b + 16, barr4, c);
            bpMuladd128(barr1, i1, barr2, i2, barr3, i3, barr4, c);
            bpMuladd128(barr1, i1 + 32, barr2, i2 + 16, barr3, i3 + 16, barr4, c);
            bpXor256(barr4, a, barr4, a, barr1, i1);
            bpXor256(barr4, a, barr4, a, barr1, i1 + 32);
            bpXor256(barr1, i1 + 16, barr1, i1 + 16, barr4, a);
        }
        /// <summary>
        /// 512-bit version: 64 + 64 bytes of middle term and half sums plus 96 for the nested call,
        /// 224 in all, matching getTmpSize(512).
        /// </summary>
        public static void bpMuladd512(byte[] barr1, int i1, byte[] barr2, int i2, byte[] barr3, int i3, byte[] barr4, int i4)
        {
            int a = i4;
            int b = a + 64;
            int c = b + 64;
            bpXor256(barr4, b, barr2, i2, barr2, i2 + 32);
            bpXor256(barr4, b + 32, barr3, i3, barr3, i3 + 32);
            bpXor512(barr4, a, barr1, i1, barr1, i1 + 64);
            bpMuladd256(barr4, a, barr4, b, barr4, b + 32, barr4, c);
            bpMuladd256(barr1, i1, barr2, i2, barr3, i3, barr4, c);
            bpMuladd256(barr1, i1 + 64, barr2, i2 + 32, barr3, i3 + 32, barr4, c);
            bpXor512(barr4, a, barr4, a, barr1, i1);
            bpXor512(barr4, a, barr4, a, barr1, i1 + 64);
            bpXor512(barr1, i1 + 32, barr1, i1 + 32, barr4, a);
        }
        /// <summary>
        /// Base case: XORs the 128-bit carry-less product of two 64-bit operands into
        /// barr1[i1..i1+16] with three bpMul32 calls, using no scratch.
        /// </summary>
        public static void bpMuladd64(byte[] barr1, int i1, byte[] barr2, int i2, byte[] barr3, int i3, byte[] barr4, int i4)
        {
            int a = dec32le(barr2, i2);
            int b = dec32le(barr2, i2 + 4);
            int c = dec32le(barr3, i3);
            int d = dec32le(barr3, i3 + 4);
            long e = bpMul32(a, c);
            long f = bpMul32(b, d);
            // g is the middle term (a + b)(c + d) + e + f, which belongs at bit 32 and spans both
            // output words.
            long g = bpMul32(a ^ b, c ^ d) ^ e ^ f;
            // The low word takes e and the lower 32 bits of g; the high word takes f and g's upper
            // 32 bits through an unsigned shift.
            long h = dec64le(barr1, i1) ^ e ^ (g << 32);
            long i = dec64le(barr1, i1 + 8) ^ f ^ (long)((ulong)g >> 32);
            enc64le(barr1, i1, h);
            enc64le(barr1, i1 + 8, i);
        }
        /// <summary>
        /// Fixed-size wrappers: modulo x^1024 + 1 with 512-bit halves here, and the 256/128 and
        /// 512/256 splits below.
        /// </summary>
        private static void bpMulmod1024(byte[] barr1, int i1, byte[] barr2, int i2, byte[] barr3, int i3, byte[] barr4, int i4)
        {
            bpMulmodGeneric(1024, 512, barr1, i1, barr2, i2, barr3, i3, barr4, i4);
        }
        private static void bpMulmod256(byte[] barr1, int i1, byte[] barr2, int i2, byte[] barr3, int i3, byte[] barr4, int i4)
        {
            bpMulmodGeneric(256, 128, barr1, i1, barr2, i2, barr3, i3, barr4, i4);
        }
        private static void bpMulmod512(byte[] barr1, int i1, byte[] barr2, int i2, byte[] barr3, int i3, byte[] barr4, int i4)
        {
            bpMulmodGeneric(512, 256, barr1, i1, barr2, i2, barr3, i3, barr4, i4);
        }
        /// <summary>
        /// Attached-mode signing: barr1 must have room for l message bytes plus the signature. The
        /// message from barr2 is placed at the front of barr1 and hashed with SHAKE256. It is then
        /// signed with hawkSignFinish, using barr3 as the compact private key, and the signature is
        /// appended at offset l. Returns 0 and sets larr[0] to l plus the signature size, or
        /// returns -1 when signing reports failure; i is logn.
        /// </summary>
        public virtual int cryptoSign(byte[] barr1, long[] larr, byte[] barr2, long l, byte[] barr3, int i)
        {
            int a = hawkTmpSizeSign(i);
            byte[] b = new byte[a];
            SHAKEDigest c = new SHAKEDigest(256);
            // Skipping the copy when both arguments are the same array lets a caller sign a
            // message already in place.
            if (!object.ReferenceEquals(barr2, barr1))
            {
                ByteCodeHelper.arraycopy_primitive_1(barr2, 0, barr1, 0, (int)l);
            }
            hawkSignStart(c);
            c.update(barr1, 0, (int)l);
            byte[] d = new byte[HAWK_SIG_SIZE(i)];
            // The signature is built in its own buffer, so nothing is appended to barr1 unless
            // signing succeeds.
            int e = hawkSignFinish(i, d, c, barr3, b, b.Length);
            if (e == 0)
            {
                return -1;
            }
            ByteCodeHelper.arraycopy_primitive_1(d, 0, barr1, (int)l, d.Length);
            larr[0] = l + HAWK_SIG_SIZE(i);
            return 0;
        }
        /// <summary>
        /// Core signing routine. i1 is logn, and i2 chooses salts and sampling seeds derived
        /// through SHAKE256 (nonzero) or taken straight from the random field (0). barr1 receives
        /// the signature and may be null, shaked holds the absorbed message, barr2 and i3 are the
        /// private key and its length, and barr3 and i4 the scratch buffer. Returns 1 on success
        /// and 0 for bad sizes or logn; otherwise it retries without limit.
        /// </summary>
        public virtual int signFinishInner(int i1, int i2, byte[] barr1, SHAKEDigest shaked, byte[] barr2, int i3, byte[] barr3, int i4)
        {
            // Rejects scratch buffers under 7 bytes and logn other than 8, 9 or 10 before any
            // allocation.
            if (i4 < 7)
            {
                return 0;
            }
            if ((i1 < 8 || i1 > 10))
            {
                return 0;
            }
            int a = 0;
            // b rounds the start offset a = 0 up to a multiple of 8, so it stays 0 and c equals
            // i4.
            int b = (a + 7) & -8;
            int c = i4 - (b - a);
            // Scratch must hold at least 6n bytes: 1536 for logn 8.
            if (c < (6 << i1))
            {
                return 0;
            }
            int d = HAWK_PRIVKEY_SIZE(i1);
            int e = HAWK_PRIVKEY_DECODED_SIZE(i1);
            int f;
            // The key length decides the format: the compact size (seed form) sets f = 0, the
            // expanded size sets f = 1, and any other length returns 0.
            if (i3 == d)
            {
                f = 0;
            }
            else
            {
                if (i3 == e)
                {
                    f = 1;
                }
                else
                {
                    return 0;
                }
            }
            int g = 1 << i1;
            int h;
            int i;
            // Per logn, h is the salt length in bytes (14, 24 or 40) and i the limit on the
            // squared norm of the sampled vector.
            switch (i1)
            {
                case 8:
                    h = 14;
                    i = 2223;
                    break;
                case 9:
                    h = 24;
                    i = 8317;
                    break;
                case 10:
                    h = 40;
                    i = 20218;
                    break;
                default:
                    return 0;
            }
            // j is the seed length of a compact key (16, 24 or 40 bytes for logn 8..10) and k the
            // length of the n/16-byte tail (16, 32 or 64).
            int j = 8 + (1 << (i1 - 5));
            int k = 1 << (i1 - 4);
            int l = 0;
            // m and q hold two small n-coefficient polynomials as signed bytes; n has room for 2n
            // bytes of bit-packed targets and products, and o for the 2n sampled coefficients.
            byte[] m = new byte[g];
            byte[] n = new byte[2 * g];
            byte[] o = new byte[2 * g];
            byte[] p = new byte[g];
            byte[] q = new byte[g];
            byte[] r;
            byte[] s;
            byte[] t;
            byte[] u;
            // Expanded key: q comes from bytes 0..n and m from bytes n..2n, followed by r and s
            // (n/8 bytes each) and the n/16-byte tail t.
            if (f != 0)
            {
                ByteCodeHelper.arraycopy_primitive_1(barr2, 0, q, 0, g);
                ByteCodeHelper.arraycopy_primitive_1(barr2, g, m, 0, g);
                r = new byte[g >> 3];
                s = new byte[g >> 3];
                t = new byte[k];
                ByteCodeHelper.arraycopy_primitive_1(barr2, 2 * g, r, 0, g >> 3);
                ByteCodeHelper.arraycopy_primitive_1(barr2, 2 * g + (g >> 3), s, 0, g >> 3);
                ByteCodeHelper.arraycopy_primitive_1(barr2, 2 * g + 2 * (g >> 3), t, 0, k);
            }
            else
            {
                // Compact key: the first j bytes are a seed that HawkEngine.Hawk_regen_fg expands
                // into q and m, and the seed is also copied to the front of barr3. r, s and t
                // follow the seed.
                u = new byte[j];
                ByteCodeHelper.arraycopy_primitive_1(barr2, 0, u, 0, j);
                HawkEngine.Hawk_regen_fg(i1, q, 0, m, 0, u);
                ByteCodeHelper.arraycopy_primitive_1(u, 0, barr3, 0, j);
                r = new byte[g >> 3];
                s = new byte[g >> 3];
                t = new byte[k];
                ByteCodeHelper.arraycopy_primitive_1(barr2, j, r, 0, g >> 3);
                ByteCodeHelper.arraycopy_primitive_1(barr2, j + (g >> 3), s, 0, g >> 3);
                ByteCodeHelper.arraycopy_primitive_1(barr2, j + 2 * (g >> 3), t, 0, k);
            }
            // v is a 64-byte SHAKE256 output over the message the caller absorbed, followed by t;
            // every later hash in the loop starts from v.
            byte[] v = new byte[64];
            shaked.update(t, 0, k);
            shaked.doFinal(v, 0, v.Length);
            // w is the attempt counter: attempt number a uses 2a for the salt hash and 2a + 1 for
            // the sampling seed, so no two hashes share a counter value.
            int w = 0;
            while (true)
            {
                // Byte offsets of n/8-byte regions in n: x and y receive the two target products,
                // z and aa the two halves of the salted hash. ad lies 6n/8 bytes in and serves as
                // the scratch offset inside barr3.
                int x = 0;
                int y = x + (g >> 3);
                int z = y + (g >> 3);
                int aa = z + (g >> 3);
                int ab = aa + (g >> 3);
                int ac = ab + (g >> 3);
                int ad = ac + (g >> 3);
                // Fresh random salt for this attempt.
                byte[] ae = new byte[h];
                random.nextBytes(ae);
                byte[] af;
                SHAKEDigest ai;
                // With i2 set, the salt becomes SHAKE256 over v, the key's first 2n bytes
                // (expanded form) or its j-byte seed (compact form), the counter w and the random
                // salt.
                if (i2 != 0)
                {
                    af = new byte[4];
                    enc32le(af, 0, w);
                    ai = new SHAKEDigest(256);
                    ai.update(v, 0, v.Length);
                    if (f != 0)
                    {
                        ai.update(barr2, 0, g * 2);
                    }
                    else
                    {
                        ai.update(barr2, 0, j);
                    }
                    ai.update(af, 0, af.Length);
                    ai.update(ae, 0, h);
                    ai.doFinal(ae, 0, h);
                }
                // Hashes v and the salt into 2n bits (n/4 bytes) stored at offsets z and aa.
                SHAKEDigest al =  new SHAKEDigest(256);
                al.update(v, 0, v.Length);
                al.update(ae, 0, h);
                al.doFinal(n, z, (int)((uint)g >> 2));
                byte[] am = new byte[g >> 3];
                byte[] ao = new byte[g >> 3];
                // Parity bits of q and m, packed eight per byte.
                extract_lowbit(i1, am, q);
                extract_lowbit(i1, ao, m);
                // Computes n[x] = h0·bits(q) + h1·r and n[y] = h0·bits(m) + h1·s over GF(2) modulo
                // x^n + 1, where h0 and h1 are the hash halves at z and aa. These 2n bits are the
                // parities that sampling must match.
                basisM2Mul(i1, n, x, n, y, n, z, n, aa, am, 0, ao, 0, r, 0, s, 0, barr3, ad);
                byte[] ap;
                SHAKEDigest sHAKEDigest;
                int ar;
                // Sampling seed: SHAKE256 over v, the same key bytes and the counter w + 1, left
                // unfinished so sigGauss can copy and extend it.
                if (i2 != 0)
                {
                    ap = new byte[4];
                    enc32le(ap, 0, w + 1);
                    sHAKEDigest = new SHAKEDigest(256);
                    sHAKEDigest.update(v, 0, v.Length);
                    if (f != 0)
                    {
                        sHAKEDigest.update(barr2, 0, g * 2);
                    }
                    else
                    {
                        sHAKEDigest.update(barr2, 0, j);
                    }
                    sHAKEDigest.update(ap, 0, ap.Length);
                    ar = sigGauss(i1, sHAKEDigest, o, 0, n, x);
                }
                else
                {
                    // Without i2, sigGaussAlt draws directly from the random field.
                    ar = sigGaussAlt(i1, o, 0, n, x);
                }
                // A squared norm above the limit discards this attempt, and the loop retries with
                // the next counter.
                if (ar > i)
                {
                    if (f == 0)
                    {
                        // Before the retry, q and m are regenerated from the leading bytes of the
                        // key buffer when the key is compact.
                        HawkEngine.Hawk_regen_fg(i1, q, 0, m, 0, barr2);
                    }
                }
                else
                {
                    // Computes the second half of o times q minus its first half times m, modulo
                    // 18433, through the NTT, starting with as = NTT(m)·NTT(first half of o).
                    short[] @as = new short[g];
                    short[] @at = new short[g];
                    short[] ba = new short[g];
                    mq18433PolySetSmall(i1, @as, 0, m, 0);
                    mq18433PolySetSmall(i1, @at, 0, o, 0);
                    mq18433NTT(i1, @as, 0);
                    mq18433NTT(i1, @at, 0);
                    int bb = 0;
                    while (true)
                    {
                        if (bb >= g)
                        {
                            break;
                        }
                        @as[bb] = (short)mq18433MontyMul((65535 & @as[bb]), (65535 & @at[bb]));
                        bb++;
                    }
                    // at now takes the transform of o's second n bytes, and ba that of q.
                    mq18433PolySetSmall(i1, @at, 0, o, g);
                    mq18433PolySetSmall(i1, ba, 0, q, 0);
                    mq18433NTT(i1, @at, 0);
                    mq18433NTT(i1, ba, 0);
                    int bc = 0;
                    while (true)
                    {
                        if (bc >= g)
                        {
                            break;
                        }
                        // Pointwise product, difference and mq18433ToMonty; the inverse transform
                        // and signed normalization below then give coefficients in -9216..9216.
                        ba[bc] = (short)mq18433ToMonty(mq18433Sub(mq18433MontyMul((65535 & @at[bc]), (65535 & ba[bc])), (65535 & @as[bc])));
                        bc++;
                    }
                    mq18433INTT(i1, ba, 0);
                    mq18433PolySnorm(i1, ba, 0);
                    short[] bd = ba;
                    // be is the sign value chosen by the first nonzero coefficient and stays 0 for
                    // an all-zero polynomial.
                    int be = polySymBreak(i1, bd, 0);
                    // bf bounds the output coefficients: 512 for logn 8 and 9, and 1024 for logn
                    // 10.
                    int bf = 1 << ((i1 != 10) ? 9 : 10);
                    // bg is HawkEngine.tbmask(be - 1) complemented. When bg is all ones, (bp ^ bg)
                    // - bg below equals -bp; when bg is 0, it equals bp.
                    int bg = HawkEngine.tbmask(be - 1) ^ -1;
                    byte[] bi = new byte[g >> 3];
                    // bi copies the second hash half h1 from offset aa, one bit per coefficient.
                    ByteCodeHelper.arraycopy_primitive_1(n, aa, bi, 0, g >> 3);
                    int bl = 0;
                    int bm = 0;
                    while (true)
                    {
                        if (bm >= g)
                        {
                            break;
                        }
                        int bp = bd[bm];
                        // Adds the coefficient's h1 bit to the possibly negated value. The
                        // arithmetic shift then halves the sum, rounding toward minus infinity: 7
                        // + 1 gives 4, and -7 + 0 gives -4.
                        int br = ((bp ^ bg) - bg) + (((((sbyte)bi[(bm >> 3)]) >> (bm & 7)) & 1));
                        int bs = br >> 1;
                        // bt is all ones when bs is below -bf or above bf - 1, read from the sign
                        // bits of bs + bf and bf - 1 - bs. With bf = 512, 511 passes and 512
                        // fails.
                        int bt = (bs + bf >> 31 | bf - 1 - bs >> 31);
                        bl |= bt;
                        bd[bm] = (short)bs;
                        bm++;
                    }
                    // Any coefficient out of range rejects the attempt, again regenerating q and m
                    // for a compact key.
                    if (bl != 0)
                    {
                        if (f == 0)
                        {
                            HawkEngine.Hawk_regen_fg(i1, q, 0, m, 0, barr2);
                        }
                    }
                    else
                    {
                        // Packs the salt and the halved coefficients into the scratch buffer. Only
                        // on success is the result copied to barr1, and a null barr1 just skips
                        // the copy.
                        int bv = HAWK_SIG_SIZE(i1);
                        if (encodeSig(i1, barr3, 0, bv, ae, 0, h, bd, 0))
                        {
                            if (!object.ReferenceEquals(barr1, null))
                            {
                                ByteCodeHelper.arraycopy_primitive_1(barr3, 0, barr1, 0, bv);
                            }
                            return 1;
                        }
                        if (f == 0)
                        {
                            HawkEngine.Hawk_regen_fg(i1, q, 0, m, 0, barr2);
                        }
                    }
                }
                // The next attempt uses counter values w + 2 and w + 3.
                w += 2;
            }
        }
        /// <summary>
        /// Samples 2n signed bytes at barr1[i2] in four passes and returns their squared norm. The
        /// randomness is a SHAKE256 stream seeded from a copy of shaked (or a fresh digest when
        /// shaked is null), 40 random bytes and the pass number. Coefficient k takes its parity
        /// from bit k of barr2 counted from byte i3, and the thresholds are those for logn; other
        /// logn values throw IllegalArgumentException.
        /// </summary>
        public virtual int sigGauss(int i1, SHAKEDigest shaked, byte[] barr1, int i2, byte[] barr2, int i3)
        {
            short[] a;
            long[] b;
            int c;
            int d;
            switch (i1)
            {
                case 8:
                    a = SIG_GAUSS_HI_HAWK_256;
                    b = SIG_GAUSS_LO_HAWK_256;
                    c = SG_MAX_HI_HAWK_256;
                    d = SG_MAX_LO_HAWK_256;
                    break;
                case 9:
                    a = SIG_GAUSS_HI_HAWK_512;
                    b = SIG_GAUSS_LO_HAWK_512;
                    c = SG_MAX_HI_HAWK_512;
                    d = SG_MAX_LO_HAWK_512;
                    break;
                case 10:
                    a = SIG_GAUSS_HI_HAWK_1024;
                    b = SIG_GAUSS_LO_HAWK_1024;
                    c = SG_MAX_HI_HAWK_1024;
                    d = SG_MAX_LO_HAWK_1024;
                    break;
                default:
                    string be = new StringBuilder().append("Unsupported logn: ").append(i1).ToString();
                    throw new IllegalArgumentException(be);
            }
            int e = 1 << i1;
            // f is 40 random bytes followed by the pass index; the random part is the same in all
            // four passes.
            byte[] f = new byte[41];
            byte[] g = new byte[40];
            random.nextBytes(g);
            ByteCodeHelper.arraycopy_primitive_1(g, 0, f, 0, g.Length);
            int h = 0;
            int i = 0;
            while (true)
            {
                if (i >= 4)
                {
                    break;
                }
                SHAKEDigest j;
                // Copying the state keeps shaked unchanged, so each pass starts from the same
                // absorbed prefix.
                if (!object.ReferenceEquals(shaked, null))
                {
                    j = new SHAKEDigest(shaked);
                }
                else
                {
                    j = new SHAKEDigest(256);
                }
                f[40] = (byte)i;
                j.update(f, 0, 41);
                byte[] k = new byte[40];
                int l = 0;
                while (true)
                {
                    if (l >= ((e << 1)))
                    {
                        break;
                    }
                    // Each 40-byte squeeze gives four 8-byte words at bytes 0..31 and four 2-byte
                    // words at bytes 32..39, one pair per coefficient.
                    j.doOutput(k, 0, 40);
                    int m = 0;
                    while (true)
                    {
                        if (m >= 4)
                        {
                            break;
                        }
                        // Pass i fills indices l + 4i through l + 4i + 3 of each 16-coefficient
                        // block, so the four passes cover all 2n indices exactly once.
                        int n = ((l + (i << 2)) + m);
                        long o = dec64le(k, m * 8);
                        int p = dec16le(k, 32 + m * 2);
                        int q = (int)(-(o >>> 63));
                        long r = o & long.MaxValue;
                        int s = (p & 32767);
                        int t = (i3 + (n >> 3));
                        int u = (n & 7);
                        int v = (int)(((sbyte)barr2[t]) >> u & 1);
                        long w = -v;
                        int x = (int)w;
                        int y = 0;
                        int z = 0;
                        long aa;
                        long ab;
                        long ac;
                        int ad;
                        int ae;
                        int af;
                        long ai;
                        int al;
                        int am;
                        while (true)
                        {
                            if (z >= c)
                            {
                                break;
                            }
                            aa = b[z];
                            ab = b[z + 1];
                            ac = aa ^ (w & (aa ^ ab));
                            ad = (a[z] & 65535);
                            ae = (a[z + 1] & 65535);
                            af = ad ^ (x & (ad ^ ae));
                            ai = r - ac;
                            al = (int)(ai >>> 63);
                            am = s - af - al;
                            y += am >>> 31;
                            z += 2;
                        }
                        int ao = (s - 1) >>> 31;
                        int ap = c;
                        long ar;
                        long @as;
                        long at;
                        long ba;
                        int bb;
                        while (true)
                        {
                            if (ap >= d)
                            {
                                break;
                            }
                            ar = b[ap];
                            @as = b[ap + 1];
                            at = ar ^ (w & (ar ^ @as));
                            ba = r - at;
                            bb = (int)(ba >>> 63);
                            y += ((ao & bb));
                            ap += 2;
                        }
                        // As in sigGaussAlt, the value is 2y + v with the sign from the 64-bit
                        // word's top bit applied.
                        int bc = (y << 1) - x;
                        int bd = (bc ^ q) - q;
                        barr1[i2 + n] = (byte)bd;
                        h += bd * bd;
                        m++;
                    }
                    l += 16;
                }
                i++;
            }
            return h;
        }
        /// <summary>
        /// Signs with salts and seeds derived through SHAKE256 (i2 = 1) and always passes the
        /// compact key length, so barr2 is read as a compact key whatever its actual length. barr3
        /// is scratch of length i2.
        /// </summary>
        public virtual int hawkSignFinish(int i1, byte[] barr1, SHAKEDigest shaked, byte[] barr2, byte[] barr3, int i2)
        {
            return signFinishInner(i1, 1, barr1, shaked, barr2, hawkPrivKeySize(i1), barr3, i2);
        }
        /// <summary>
        /// Clears the digest so a message can be absorbed from the start.
        /// </summary>
        public static void hawkSignStart(SHAKEDigest shaked)
        {
            shaked.reset();
        }
        /// <summary>
        /// Wraps the threshold arrays for logn 8, 9 or 10 together with their lengths, sharing the
        /// arrays rather than copying them; other values throw IllegalArgumentException.
        /// </summary>
        public static GaussianTable getGaussianTable(int i)
        {
            switch (i)
            {
                case 8:
                    return new GaussianTable(SIG_GAUSS_HI_HAWK_256, SIG_GAUSS_LO_HAWK_256);
                case 9:
                    return new GaussianTable(SIG_GAUSS_HI_HAWK_512, SIG_GAUSS_LO_HAWK_512);
                case 10:
                    return new GaussianTable(SIG_GAUSS_HI_HAWK_1024, SIG_GAUSS_LO_HAWK_1024);
                default:
                    string a = new StringBuilder().append("Unsupported logn: ").append(i).append(". Supported values are 8, 9, 10.").ToString();
                    throw new IllegalArgumentException(a);
            }
        }
        /// <summary>
        /// Only creates a SHAKE256 digest; init must run before signing or verifying.
        /// </summary>
        public HawkSigner()
        {
            digest = new SHAKEDigest(256);
        }

        /// <summary>
        /// With b true, cp must be a HawkPrivateKeyParameters, optionally wrapped in
        /// ParametersWithRandom to supply the random source. With b false, cp must be a
        /// HawkPublicKeyParameters. Any other type fails its cast with InvalidCastException.
        /// </summary>
        public virtual void init(bool b, CipherParameters cp)
        {
            int a = b ? 1 : 0;
            if (a != 0)
            {
                pubKey = null;
                if (cp is ParametersWithRandom c)
                {
                    privKey = (HawkPrivateKeyParameters)c.getParameters();
                    random = c.getRandom();
                }
                else
                {
                    privKey = (HawkPrivateKeyParameters)cp;
                    // Without a supplied random source, CryptoServicesRegistrar's default is used.
                    random = CryptoServicesRegistrar.getSecureRandom();
                }
                @params = privKey.getParameters();
            }
            else
            {
                // Verification clears the private key and random source, so this instance cannot
                // sign until it is initialized again.
                pubKey = (HawkPublicKeyParameters)cp;
                @params = pubKey.getParameters();
                privKey = null;
                random = null;
            }
            HawkEngine hawkEngine = new HawkEngine();
            engine = hawkEngine;
        }
        public virtual byte[] generateSignature(byte[] barr)
        {
            int a = @params.logn;
            int b = hawkSigSize(a);
            byte[] c = new byte[b];
            SHAKEDigest d =  new SHAKEDigest(256);
            d.update(barr, 0, barr.Length);
            byte[] e = new byte[hawkTmpSizeSign(a)];
            int f = hawkSignFinish(a, c, d, privKey.getEncoded(), e, e.Length);
            if (f == 0)
            {
                throw new IllegalStateException("Signing failed");
            }
            return c;
        }
        /// <summary>
        /// Throws IllegalStateException unless initialized with a public key, and returns false for
        /// a signature of the wrong length. Otherwise passes logn, the signature, a SHAKE256 digest
        /// of barr1 and the encoded public key to HawkVerifier.verifyInner.
        /// </summary>
        public virtual bool verifySignature(byte[] barr1, byte[] barr2)
        {
            if (object.ReferenceEquals(pubKey, null))
            {
                throw new IllegalStateException("HawkSigner not initialized for verification");
            }
            int a = @params.logn;
            if (barr2.Length != HawkVerifier.hawkSigSize(a))
            {
                return false;
            }
            SHAKEDigest b =  new SHAKEDigest(256);
            b.update(barr1, 0, barr1.Length);
            return HawkVerifier.verifyInner(a, barr2, 0, b, pubKey.getEncoded());
        }
        /// <summary>
        /// Overload that returns a fresh SHAKE256 digest instead of resetting an existing one.
        /// </summary>
        public static SHAKEDigest hawkSignStart()
        {
            return new SHAKEDigest(256);
        }
        /// <summary>
        /// Scratch bytes for bpMuladd at each operand size; the values for 256 and 512 equal what
        /// bpMuladd256 and bpMuladd512 lay out. Other sizes throw IllegalArgumentException.
        /// </summary>
        public static int getTmpSize(int i)
        {
            switch (i)
            {
                case 64:
                    return 32;
                case 128:
                    return 48;
                case 256:
                    return 96;
                case 512:
                    return 224;
                default:
                    string b = new StringBuilder().append("Unsupported size: ").append(i).ToString();
                    throw new IllegalArgumentException(b);
            }
        }

        /// <summary>
        /// Branching counterpart of mq18433SetSmall: negative bytes get 18433 added, but zero stays
        /// 0 instead of becoming 18433.
        /// </summary>
        public virtual short mq18433SetSmallSafe(byte b)
        {
            int a = (sbyte)b;
            int c = a;
            if (c < 0)
            {
                c += 18433;
            }
            return (short)c;
        }

        /// <summary>
        /// Applies mq18433PolySetSmall to each entry of sarr; iarr1, barr and iarr2 need at least
        /// sarr.Length entries.
        /// </summary>
        public virtual void mq18433PolySetSmallBatch(int i, short[][] sarr, int[] iarr1, byte[][] barr, int[] iarr2)
        {
            int a = 0;
            while (true)
            {
                if (a >= sarr.Length)
                {
                    break;
                }
                mq18433PolySetSmall(i, sarr[a], iarr1[a], barr[a], iarr2[a]);
                a++;
            }
        }

        /// <summary>
        /// Applies mq18433PolySetSmallInplaceLow to each entry of sarr; iarr needs at least
        /// sarr.Length entries.
        /// </summary>
        public virtual void mq18433PolySetSmallInplaceLowBatch(int i, short[][] sarr, int[] iarr)
        {
            int a = 0;
            while (true)
            {
                if (a >= sarr.Length)
                {
                    break;
                }
                mq18433PolySetSmallInplaceLow(i, sarr[a], iarr[a]);
                a++;
            }
        }

        /// <summary>
        /// Expands n/2 shorts stored in the upper half of the array, two signed bytes each with the
        /// low byte first, into n residues from index i2 upward. Indices c and c + 1 are written
        /// only after index n/2 + c/2 is read, and every later read lies above those writes, so no
        /// unread short is overwritten.
        /// </summary>
        public virtual void mq18433PolySetSmallInplaceHigh(int i1, short[] sarr, int i2)
        {
            int a = 1 << i1;
            int b = a >> 1;
            int c = 0;
            while (true)
            {
                if (c >= a)
                {
                    break;
                }
                int d = i2 + b + (c >> 1);
                int e = sarr[d] & 65535;
                int f = (sbyte)(e & 255);
                int g = (sbyte)((e >> 8) & 255);
                sarr[i2 + c] = mq18433SetSmall((byte)f);
                sarr[i2 + c + 1] = mq18433SetSmall((byte)g);
                c += 2;
            }
        }

        /// <summary>
        /// Forward NTT like mq18433NTT, with explicit checks. It throws IllegalArgumentException if
        /// GM lacks the 2d entries a level needs (logn above 10), and
        /// ArrayIndexOutOfBoundsException when a butterfly index passes the end of the array. The
        /// block start f·b equals the running offset that mq18433NTT keeps.
        /// </summary>
        public virtual void mq18433NTTSafe(int i1, short[] sarr, int i2)
        {
            if (i1 == 0)
            {
                return;
            }
            int a = 1 << i1;
            int b = a;
            int c = 0;
            while (true)
            {
                if (c >= i1)
                {
                    break;
                }
                int d = 1 << c;
                int e = b >> 1;
                if (GM.Length < d * 2)
                {
                    string o = new StringBuilder().append("GM table too small for logn=").append(i1).ToString();
                    throw new IllegalArgumentException(o);
                }
                int f = 0;
                while (true)
                {
                    if (f >= d)
                    {
                        break;
                    }
                    int g = 65535 & GM[(f + d)];
                    int h = 0;
                    while (true)
                    {
                        if (h >= e)
                        {
                            break;
                        }
                        int i = f * b;
                        int j = i2 + i + h;
                        int k = j + e;
                        if (j >= sarr.Length || k >= sarr.Length)
                        {
                            string p = new StringBuilder().append("NTT indices out of bounds: k1=").append(j).append(", k2=").append(k).ToString();
                            throw new ArrayIndexOutOfBoundsException(p);
                        }
                        int l = sarr[j] & 65535;
                        int m = sarr[k] & 65535;
                        int n = mq18433MontyMul(m, g);
                        sarr[j] = (short)mq18433Add(l, n);
                        sarr[k] = (short)mq18433Sub(l, n);
                        h++;
                    }
                    f++;
                }
                b = e;
                c++;
            }
        }

        /// <summary>
        /// Extended Euclid on 18433 and 65536, keeping a ≡ c·65536 (mod 18433) for the pair (a, c)
        /// and likewise for (b, d). When the loop ends with a = 1, c is an inverse of 65536 modulo
        /// 18433, and its negation masked to 16 bits is returned. A gcd other than 1 throws
        /// ArithmeticException.
        /// </summary>
        private int computeQ0I()
        {
            int a = 18433;
            int b = 65536;
            int c = 0;
            int d = 1;
            while (true)
            {
                if (b == 0)
                {
                    break;
                }
                int h = a;
                int i = b;
                int j;
                // A divisor of -1 is handled by negation, which avoids int.MinValue / -1, an
                // operation that throws in C#.
                if (b == -1)
                {
                    j = -h;
                }
                else
                {
                    j = h / i;
                }
                int e = j;
                int f = b;
                b = a - e * b;
                a = f;
                int g = d;
                d = c - e * d;
                c = g;
            }
            if (a != 1)
            {
                throw new ArithmeticException("Modular inverse doesn't exist");
            }
            return -c & 65535;
        }

        /// <summary>
        /// Inverse of i1 modulo i2 by extended Euclid, keeping c ≡ a·i1 (mod i2). A final gcd c
        /// above 1 throws ArithmeticException, which includes i1 = 0 with i2 above 1; a negative a
        /// gets i2 added. Example: i1 = 3 and i2 = 7 give quotients 2 then 3, a = -2, result 5, and
        /// 3·5 = 15 ≡ 1.
        /// </summary>
        private static int modInverse(int i1, int i2)
        {
            int a = 0;
            int b = 1;
            int c = i2;
            int d = i1;
            while (true)
            {
                if (d == 0)
                {
                    break;
                }
                int h = c;
                int i = d;
                int j;
                if (d == -1)
                {
                    j = -h;
                }
                else
                {
                    j = h / i;
                }
                int e = j;
                int f = b;
                b = a - e * b;
                a = f;
                int g = d;
                d = c - e * d;
                c = g;
            }
            if (c > 1)
            {
                string k = new StringBuilder().append(i1).append(" is not invertible mod ").append(i2).ToString();
                throw new ArithmeticException(k);
            }
            if (a < 0)
            {
                a += i2;
            }
            return a;
        }

        /// <summary>
        /// Only calls mq18433INTT, whose per-level halving already divides by 2^i1.
        /// </summary>
        public virtual void mq18433INTTWithScaling(int i1, short[] sarr, int i2)
        {
            mq18433INTT(i1, sarr, i2);
        }

        /// <summary>
        /// Montgomery product with the constant 9217.
        /// </summary>
        public virtual int mq18433HalfMonty(int i)
        {
            int a = 9217;
            return mq18433MontyMul(i, a);
        }

        /// <summary>
        /// Computes 65536 squared modulo 18433 in 64-bit arithmetic, since 2^32 does not fit in an
        /// int.
        /// </summary>
        private int computeR2()
        {
            long a = 65536;
            long b = a * a;
            long c = b;
            ulong d = 18433UL;
            long e;
            if (18433L == -1)
            {
                e = 0;
            }
            else
            {
                e = c % 18433L;
            }
            return (int)e;
        }

        /// <summary>
        /// Branching version of the signed normalization: C# % keeps the dividend's sign, and
        /// values beyond ±9216 are then shifted by 18433. Examples: 10000 gives -8433, -10000 gives
        /// 8433 and 18433 gives 0.
        /// </summary>
        public static int mq18433SnormSafe(int i)
        {
            int b = i;
            int c = 18433;
            int d;
            if (18433 == -1)
            {
                d = 0;
            }
            else
            {
                d = b % c;
            }
            int a = d;
            if (a > 9216)
            {
                return a - 18433;
            }
            if (a < -9216)
            {
                return a + 18433;
            }
            return a;
        }

        /// <summary>
        /// Returns 1 or -1 by the sign of the first nonzero coefficient, or 0 if all are zero,
        /// stopping at the first nonzero value.
        /// </summary>
        public static int polySymBreakExplicit(int i1, short[] sarr, int i2)
        {
            int a = 1 << i1;
            int b = 0;
            while (true)
            {
                if (b >= a)
                {
                    break;
                }
                int c = sarr[i2 + b];
                if (c != 0)
                {
                    return c <= 0 ? -1 : 1;
                }
                b++;
            }
            return 0;
        }

        /// <summary>
        /// Attached signature for message barr1 with compact private key barr2 and logn i: returns
        /// the message bytes followed by the signature, or throws IllegalStateException. The key
        /// comes from the arguments, but the randomness still comes from the field set by
        /// init(true, ...).
        /// </summary>
        public virtual byte[] sign(byte[] barr1, byte[] barr2, int i)
        {
            long a = barr1.Length;
            long[] b = new long[1];
            byte[] c = new byte[barr1.Length + hawkSigSize(i)];
            ByteCodeHelper.arraycopy_primitive_1(barr1, 0, c, 0, barr1.Length);
            // c already holds the message; because barr1 is a different array, cryptoSign copies
            // the same bytes again.
            int d = cryptoSign(c, b, barr1, a, barr2, i);
            if (d != 0)
            {
                throw new IllegalStateException("Signing failed");
            }
            return c;
        }

        /// <summary>
        /// Holds references to one logn's HI and LO threshold arrays and their lengths; sigGaussAlt
        /// reads the fields directly.
        /// </summary>
        public class GaussianTable : Object
        {
            internal readonly short[] hiTable;
            internal readonly long[] loTable;
            internal readonly int hiLength;
            internal readonly int loLength;

            internal GaussianTable(short[] sarr, long[] larr)
            {
                hiTable = sarr;
                loTable = larr;
                hiLength = sarr.Length;
                loLength = larr.Length;
            }
        }
        /// <summary>
        /// Fills GM and the threshold tables for logn 8, 9 and 10, and records each table's length
        /// in the matching SG_MAX_* field.
        /// </summary>
        static HawkSigner()
        {
            // GM gets 1024 entries, which the forward NTTs read at index f + c.
            short[] array = new short[1024];
            array[0] = 4564;
            array[1] = 17110;
            array[2] = 12162;
            array[3] = 16208;
            array[4] = 10701;
            array[5] = 9705;
            array[6] = 3451;
            array[7] = 5078;
            array[8] = 12400;
            array[9] = 10202;
            array[10] = 8245;
            array[11] = 13131;
            array[12] = 4631;
            array[13] = 3492;
            array[14] = 17179;
            array[15] = 5622;
            array[16] = 5537;
            array[17] = 3399;
            array[18] = 2485;
            array[19] = 9938;
            array[20] = 345;
            array[21] = 14064;
            array[22] = 10152;
            array[23] = 789;
            array[24] = 5092;
            array[25] = 15713;
            array[26] = 12632;
            array[27] = 6516;
            array[28] = 16107;
            array[29] = 2314;
            array[30] = 15385;
            array[31] = 17281;
            array[32] = 383;
            array[33] = 5515;
            array[34] = 5019;
            array[35] = 13218;
            array[36] = 3293;
            array[37] = 4728;
            array[38] = 9704;
            array[39] = 14263;
            array[40] = 4417;
            array[41] = 218;
            array[42] = 16011;
            array[43] = 2568;
            array[44] = 5635;
            array[45] = 8516;
            array[46] = 18352;
            array[47] = 12887;
            array[48] = 13102;
            array[49] = 15257;
            array[50] = 14316;
            array[51] = 12813;
            array[52] = 8886;
            array[53] = 11051;
            array[54] = 13356;
            array[55] = 15353;
            array[56] = 12059;
            array[57] = 6880;
            array[58] = 17926;
            array[59] = 11710;
            array[60] = 8052;
            array[61] = 1737;
            array[62] = 16384;
            array[63] = 18094;
            array[64] = 3410;
            array[65] = 14787;
            array[66] = 13788;
            array[67] = 14210;
            array[68] = 2656;
            array[69] = 17550;
            array[70] = 7950;
            array[71] = 4311;
            array[72] = 18150;
            array[73] = 4973;
            array[74] = 11548;
            array[75] = 7848;
            array[76] = 15326;
            array[77] = 15517;
            array[78] = 97;
            array[79] = 11648;
            array[80] = 17990;
            array[81] = 17685;
            array[82] = 10847;
            array[83] = 14695;
            array[84] = 282;
            array[85] = 1558;
            array[86] = 6535;
            array[87] = 10743;
            array[88] = 2399;
            array[89] = 181;
            array[90] = 10165;
            array[91] = 8051;
            array[92] = 12204;
            array[93] = 18401;
            array[94] = 13377;
            array[95] = 7233;
            array[96] = 10892;
            array[97] = 15728;
            array[98] = 15002;
            array[99] = 11766;
            array[100] = 8462;
            array[101] = 15245;
            array[102] = 12420;
            array[103] = 8613;
            array[104] = 5053;
            array[105] = 12360;
            array[106] = 17415;
            array[107] = 12678;
            array[108] = 4606;
            array[109] = 870;
            array[110] = 8429;
            array[111] = 9572;
            array[112] = 6542;
            array[113] = 1892;
            array[114] = 4008;
            array[115] = 17045;
            array[116] = 371;
            array[117] = 10155;
            array[118] = 819;
            array[119] = 15114;
            array[120] = 1522;
            array[121] = 13638;
            array[122] = 16576;
            array[123] = 17586;
            array[124] = 16840;
            array[125] = 7671;
            array[126] = 13873;
            array[127] = 12065;
            array[128] = 7433;
            array[129] = 7599;
            array[130] = 2497;
            array[131] = 5298;
            array[132] = 16406;
            array[133] = 3443;
            array[134] = 9437;
            array[135] = 6905;
            array[136] = 14589;
            array[137] = 17851;
            array[138] = 209;
            array[139] = 17496;
            array[140] = 1698;
            array[141] = 7028;
            array[142] = 4444;
            array[143] = 8211;
            array[144] = 9159;
            array[145] = 16089;
            array[146] = 16741;
            array[147] = 9085;
            array[148] = 2658;
            array[149] = 4488;
            array[150] = 8650;
            array[151] = 3995;
            array[152] = 6532;
            array[153] = 11903;
            array[154] = 508;
            array[155] = 192;
            array[156] = 4039;
            array[157] = 17347;
            array[158] = 12742;
            array[159] = 6993;
            array[160] = 14812;
            array[161] = 17645;
            array[162] = 4527;
            array[163] = 695;
            array[164] = 8380;
            array[165] = 16230;
            array[166] = 2153;
            array[167] = 3136;
            array[168] = 2133;
            array[169] = 4725;
            array[170] = 9230;
            array[171] = 13213;
            array[172] = 6548;
            array[173] = 18005;
            array[174] = 6108;
            array[175] = 16097;
            array[176] = 16952;
            array[177] = 13519;
            array[178] = 16207;
            array[179] = 12802;
            array[180] = 16047;
            array[181] = 7081;
            array[182] = 12818;
            array[183] = 8328;
            array[184] = 17091;
            array[185] = 8927;
            array[186] = 9558;
            array[187] = 9273;
            array[188] = 9301;
            array[189] = 10337;
            array[190] = 11142;
            array[191] = 5082;
            array[192] = 11846;
            array[193] = 15508;
            array[194] = 17108;
            array[195] = 8498;
            array[196] = 16135;
            array[197] = 3776;
            array[198] = 6752;
            array[199] = 12857;
            array[200] = 3590;
            array[201] = 486;
            array[202] = 3056;
            array[203] = 4203;
            array[204] = 10364;
            array[205] = 17125;
            array[206] = 14532;
            array[207] = 3025;
            array[208] = 18386;
            array[209] = 12029;
            array[210] = 1983;
            array[211] = 7426;
            array[212] = 13553;
            array[213] = 623;
            array[214] = 6269;
            array[215] = 15287;
            array[216] = 16399;
            array[217] = 12294;
            array[218] = 6987;
            array[219] = 8011;
            array[220] = 1378;
            array[221] = 14019;
            array[222] = 3042;
            array[223] = 3472;
            array[224] = 4734;
            array[225] = 12820;
            array[226] = 16363;
            array[227] = 7781;
            array[228] = 3644;
            array[229] = 16472;
            array[230] = 3523;
            array[231] = 14104;
            array[232] = 11521;
            array[233] = 18288;
            array[234] = 13956;
            array[235] = 4549;
            array[236] = 6314;
            array[237] = 16320;
            array[238] = 16373;
            array[239] = 16203;
            array[240] = 15299;
            array[241] = 7524;
            array[242] = 9080;
            array[243] = 15914;
            array[244] = 17765;
            array[245] = 12520;
            array[246] = 5829;
            array[247] = 13379;
            array[248] = 9482;
            array[249] = 7938;
            array[250] = 760;
            array[251] = 13350;
            array[252] = 9526;
            array[253] = 15502;
            array[254] = 16160;
            array[255] = 6398;
            array[256] = 7067;
            array[257] = 1655;
            array[258] = 3428;
            array[259] = 7827;
            array[260] = 10564;
            array[261] = 1235;
            array[262] = 10800;
            array[263] = 8291;
            array[264] = 15614;
            array[265] = 14755;
            array[266] = 8732;
            array[267] = 3010;
            array[268] = 12821;
            array[269] = 7168;
            array[270] = 8131;
            array[271] = 1912;
            array[272] = 8093;
            array[273] = 10461;
            array[274] = 12301;
            array[275] = 11616;
            array[276] = 13947;
            array[277] = 8029;
            array[278] = 15138;
            array[279] = 8334;
            array[280] = 13345;
            array[281] = 13462;
            array[282] = 7201;
            array[283] = 11285;
            array[284] = 8232;
            array[285] = 5869;
            array[286] = 5652;
            array[287] = 8087;
            array[288] = 9232;
            array[289] = 151;
            array[290] = 5425;
            array[291] = 15984;
            array[292] = 9061;
            array[293] = 10972;
            array[294] = 874;
            array[295] = 6136;
            array[296] = 9299;
            array[297] = 4966;
            array[298] = 10442;
            array[299] = 5398;
            array[300] = 6605;
            array[301] = 14398;
            array[302] = 7625;
            array[303] = 7091;
            array[304] = 10974;
            array[305] = 14743;
            array[306] = 6836;
            array[307] = 17243;
            array[308] = 504;
            array[309] = 7883;
            array[310] = 10503;
            array[311] = 12533;
            array[312] = 3111;
            array[313] = 13658;
            array[314] = 1303;
            array[315] = 6153;
            array[316] = 12791;
            array[317] = 335;
            array[318] = 16064;
            array[319] = 6652;
            array[320] = 14432;
            array[321] = 10970;
            array[322] = 558;
            array[323] = 5436;
            array[324] = 300;
            array[325] = 13031;
            array[326] = 12835;
            array[327] = 7899;
            array[328] = 8435;
            array[329] = 7252;
            array[330] = 2970;
            array[331] = 12879;
            array[332] = 2786;
            array[333] = 16438;
            array[334] = 16584;
            array[335] = 2204;
            array[336] = 5974;
            array[337] = 6467;
            array[338] = 7971;
            array[339] = 14624;
            array[340] = 9637;
            array[341] = 9448;
            array[342] = 18144;
            array[343] = 7293;
            array[344] = 18121;
            array[345] = 10042;
            array[346] = 1398;
            array[347] = 12430;
            array[348] = 157;
            array[349] = 6881;
            array[350] = 18084;
            array[351] = 12060;
            array[352] = 5783;
            array[353] = 444;
            array[354] = 14853;
            array[355] = 7936;
            array[356] = 13337;
            array[357] = 10411;
            array[358] = 4401;
            array[359] = 12549;
            array[360] = 17699;
            array[361] = 1174;
            array[362] = 1162;
            array[363] = 5374;
            array[364] = 3796;
            array[365] = 709;
            array[366] = 1424;
            array[367] = 8521;
            array[368] = 2238;
            array[369] = 991;
            array[370] = 9114;
            array[371] = 15056;
            array[372] = 4900;
            array[373] = 16221;
            array[374] = 731;
            array[375] = 18419;
            array[376] = 14885;
            array[377] = 1707;
            array[378] = 11644;
            array[379] = 7594;
            array[380] = 14783;
            array[381] = 4281;
            array[382] = 12810;
            array[383] = 5277;
            array[384] = 10528;
            array[385] = 15155;
            array[386] = 16633;
            array[387] = 13979;
            array[388] = 5573;
            array[389] = 7912;
            array[390] = 15085;
            array[391] = 4250;
            array[392] = 13224;
            array[393] = 11094;
            array[394] = 1717;
            array[395] = 11970;
            array[396] = 4689;
            array[397] = 11787;
            array[398] = 613;
            array[399] = 14891;
            array[400] = 6892;
            array[401] = 1734;
            array[402] = 15910;
            array[403] = 17044;
            array[404] = 1022;
            array[405] = 16497;
            array[406] = 7473;
            array[407] = 4421;
            array[408] = 17061;
            array[409] = 2094;
            array[410] = 17491;
            array[411] = 14013;
            array[412] = 1872;
            array[413] = 13480;
            array[414] = 10045;
            array[415] = 17585;
            array[416] = 1562;
            array[417] = 10460;
            array[418] = 12143;
            array[419] = 11266;
            array[420] = 2168;
            array[421] = 15769;
            array[422] = 3047;
            array[423] = 7683;
            array[424] = 14260;
            array[425] = 9889;
            array[426] = 14090;
            array[427] = 14179;
            array[428] = 4404;
            array[429] = 11389;
            array[430] = 11461;
            array[431] = 4622;
            array[432] = 18349;
            array[433] = 14047;
            array[434] = 7466;
            array[435] = 13272;
            array[436] = 5005;
            array[437] = 12487;
            array[438] = 615;
            array[439] = 1829;
            array[440] = 13229;
            array[441] = 15305;
            array[442] = 3467;
            array[443] = 11180;
            array[444] = 2855;
            array[445] = 8191;
            array[446] = 3868;
            array[447] = 9735;
            array[448] = 18383;
            array[449] = 13189;
            array[450] = 933;
            array[451] = 7900;
            array[452] = 18340;
            array[453] = 17527;
            array[454] = 4316;
            array[455] = 14694;
            array[456] = 5680;
            array[457] = 9549;
            array[458] = 15669;
            array[459] = 5777;
            array[460] = 17938;
            array[461] = 7070;
            array[462] = 11080;
            array[463] = 4478;
            array[464] = 1466;
            array[465] = 10714;
            array[466] = 15409;
            array[467] = 8001;
            array[468] = 7888;
            array[469] = 3707;
            array[470] = 14283;
            array[471] = 7140;
            array[472] = 3046;
            array[473] = 14214;
            array[474] = 15419;
            array[475] = 16423;
            array[476] = 18200;
            array[477] = 10217;
            array[478] = 10615;
            array[479] = 18381;
            array[480] = 13138;
            array[481] = 1337;
            array[482] = 8483;
            array[483] = 7125;
            array[484] = 6741;
            array[485] = 10966;
            array[486] = 18359;
            array[487] = 4036;
            array[488] = 11656;
            array[489] = 2954;
            array[490] = 5907;
            array[491] = 1652;
            array[492] = 12095;
            array[493] = 11393;
            array[494] = 12093;
            array[495] = 6022;
            array[496] = 11472;
            array[497] = 6513;
            array[498] = 15239;
            array[499] = 12291;
            array[500] = 16914;
            array[501] = 3635;
            array[502] = 2907;
            array[503] = 373;
            array[504] = 12897;
            array[505] = 8503;
            array[506] = 16298;
            array[507] = 8337;
            array[508] = 10348;
            array[509] = 11023;
            array[510] = 8932;
            array[511] = 5553;
            array[512] = 12984;
            array[513] = 11729;
            array[514] = 9882;
            array[515] = 13024;
            array[516] = 556;
            array[517] = 65;
            array[518] = 10270;
            array[519] = 4317;
            array[520] = 14404;
            array[521] = 9508;
            array[522] = 9191;
            array[523] = 9860;
            array[524] = 14257;
            array[525] = 11049;
            array[526] = 13040;
            array[527] = 14653;
            array[528] = 13038;
            array[529] = 9282;
            array[530] = 10349;
            array[531] = 4492;
            array[532] = 6555;
            array[533] = 9154;
            array[534] = 8558;
            array[535] = 14991;
            array[536] = 4583;
            array[537] = 3619;
            array[538] = 379;
            array[539] = 13206;
            array[540] = 11105;
            array[541] = 7100;
            array[542] = 15820;
            array[543] = 14978;
            array[544] = 7277;
            array[545] = 12620;
            array[546] = 3196;
            array[547] = 11513;
            array[548] = 7268;
            array[549] = 16100;
            array[550] = 46;
            array[551] = 12935;
            array[552] = 10191;
            array[553] = 4142;
            array[554] = 9281;
            array[555] = 11926;
            array[556] = 14900;
            array[557] = 14340;
            array[558] = 16894;
            array[559] = 5224;
            array[560] = 9309;
            array[561] = 13388;
            array[562] = 13942;
            array[563] = 3818;
            array[564] = 2937;
            array[565] = 7206;
            array[566] = 14135;
            array[567] = 15212;
            array[568] = 7925;
            array[569] = 1689;
            array[570] = 8800;
            array[571] = 1294;
            array[572] = 5524;
            array[573] = 14570;
            array[574] = 16368;
            array[575] = 11992;
            array[576] = 9491;
            array[577] = 4458;
            array[578] = 3910;
            array[579] = 11928;
            array[580] = 13598;
            array[581] = 1656;
            array[582] = 3586;
            array[583] = 8177;
            array[584] = 13056;
            array[585] = 2322;
            array[586] = 16649;
            array[587] = 1648;
            array[588] = 14699;
            array[589] = 18328;
            array[590] = 1843;
            array[591] = 116;
            array[592] = 10016;
            array[593] = 4221;
            array[594] = 3330;
            array[595] = 2710;
            array[596] = 5358;
            array[597] = 11169;
            array[598] = 13567;
            array[599] = 1354;
            array[600] = 8715;
            array[601] = 3439;
            array[602] = 8805;
            array[603] = 5505;
            array[604] = 10680;
            array[605] = 17825;
            array[606] = 14534;
            array[607] = 8396;
            array[608] = 4185;
            array[609] = 3904;
            array[610] = 8543;
            array[611] = 2358;
            array[612] = 13314;
            array[613] = 13160;
            array[614] = 14784;
            array[615] = 16183;
            array[616] = 3842;
            array[617] = 13644;
            array[618] = 17524;
            array[619] = 1253;
            array[620] = 13782;
            array[621] = 16530;
            array[622] = 12687;
            array[623] = 15971;
            array[624] = 13700;
            array[625] = 17515;
            array[626] = 2420;
            array[627] = 10494;
            array[628] = 7049;
            array[629] = 8615;
            array[630] = 15561;
            array[631] = 10671;
            array[632] = 10485;
            array[633] = 1060;
            array[634] = 1583;
            array[635] = 2340;
            array[636] = 6599;
            array[637] = 16718;
            array[638] = 5525;
            array[639] = 8039;
            array[640] = 12196;
            array[641] = 15350;
            array[642] = 10577;
            array[643] = 8497;
            array[644] = 16786;
            array[645] = 10118;
            array[646] = 13406;
            array[647] = 2164;
            array[648] = 696;
            array[649] = 7375;
            array[650] = 3971;
            array[651] = 630;
            array[652] = 13829;
            array[653] = 4501;
            array[654] = 10704;
            array[655] = 8545;
            array[656] = 8124;
            array[657] = 10763;
            array[658] = 4718;
            array[659] = 6718;
            array[660] = 13636;
            array[661] = 11540;
            array[662] = 16886;
            array[663] = 2173;
            array[664] = 13510;
            array[665] = 4961;
            array[666] = 9652;
            array[667] = 3648;
            array[668] = 3009;
            array[669] = 16232;
            array[670] = 2469;
            array[671] = 3836;
            array[672] = 4933;
            array[673] = 3461;
            array[674] = 12281;
            array[675] = 13205;
            array[676] = 11756;
            array[677] = 13442;
            array[678] = 4041;
            array[679] = 4285;
            array[680] = 3661;
            array[681] = 16043;
            array[682] = 9473;
            array[683] = 11418;
            array[684] = 13814;
            array[685] = 10301;
            array[686] = 5454;
            array[687] = 10915;
            array[688] = 8727;
            array[689] = 17232;
            array[690] = 13005;
            array[691] = 3609;
            array[692] = 9965;
            array[693] = 5508;
            array[694] = 3913;
            array[695] = 10768;
            array[696] = 11368;
            array[697] = 3716;
            array[698] = 15705;
            array[699] = 10290;
            array[700] = 10822;
            array[701] = 12073;
            array[702] = 8935;
            array[703] = 4393;
            array[704] = 3878;
            array[705] = 18157;
            array[706] = 11691;
            array[707] = 13998;
            array[708] = 11637;
            array[709] = 16445;
            array[710] = 17690;
            array[711] = 4654;
            array[712] = 12911;
            array[713] = 9234;
            array[714] = 2765;
            array[715] = 6125;
            array[716] = 12586;
            array[717] = 12014;
            array[718] = 18046;
            array[719] = 2176;
            array[720] = 17540;
            array[721] = 7355;
            array[722] = 811;
            array[723] = 12063;
            array[724] = 17878;
            array[725] = 11837;
            array[726] = 8513;
            array[727] = 13958;
            array[728] = 16653;
            array[729] = 12390;
            array[730] = 3722;
            array[731] = 4745;
            array[732] = 7749;
            array[733] = 8299;
            array[734] = 2499;
            array[735] = 10669;
            array[736] = 16214;
            array[737] = 3951;
            array[738] = 15969;
            array[739] = 375;
            array[740] = 13937;
            array[741] = 18040;
            array[742] = 11638;
            array[743] = 9914;
            array[744] = 16136;
            array[745] = 15678;
            array[746] = 7102;
            array[747] = 12699;
            array[748] = 9368;
            array[749] = 15152;
            array[750] = 16159;
            array[751] = 12929;
            array[752] = 14186;
            array[753] = 13925;
            array[754] = 6623;
            array[755] = 7438;
            array[756] = 5741;
            array[757] = 16684;
            array[758] = 153;
            array[759] = 14572;
            array[760] = 14261;
            array[761] = 3358;
            array[762] = 14440;
            array[763] = 14021;
            array[764] = 15097;
            array[765] = 18043;
            array[766] = 12112;
            array[767] = 10964;
            array[768] = 5242;
            array[769] = 13012;
            array[770] = 9833;
            array[771] = 1249;
            array[772] = 16386;
            array[773] = 5032;
            array[774] = 2437;
            array[775] = 10065;
            array[776] = 1738;
            array[777] = 3850;
            array[778] = 11;
            array[779] = 1891;
            array[780] = 3970;
            array[781] = 7161;
            array[782] = 7025;
            array[783] = 17895;
            array[784] = 6303;
            array[785] = 14429;
            array[786] = 12523;
            array[787] = 17941;
            array[788] = 6931;
            array[789] = 5087;
            array[790] = 11127;
            array[791] = 10882;
            array[792] = 13926;
            array[793] = 16149;
            array[794] = 7788;
            array[795] = 11652;
            array[796] = 8944;
            array[797] = 913;
            array[798] = 15223;
            array[799] = 6189;
            array[800] = 9511;
            array[801] = 2869;
            array[802] = 10910;
            array[803] = 8768;
            array[804] = 6262;
            array[805] = 5705;
            array[806] = 16606;
            array[807] = 5986;
            array[808] = 10784;
            array[809] = 2189;
            array[810] = 14068;
            array[811] = 10397;
            array[812] = 14897;
            array[813] = 15500;
            array[814] = 15844;
            array[815] = 5698;
            array[816] = 5743;
            array[817] = 3622;
            array[818] = 853;
            array[819] = 14256;
            array[820] = 9576;
            array[821] = 2313;
            array[822] = 15227;
            array[823] = 16931;
            array[824] = 3810;
            array[825] = 1440;
            array[826] = 6324;
            array[827] = 6309;
            array[828] = 3400;
            array[829] = 6365;
            array[830] = 10288;
            array[831] = 15790;
            array[832] = 16146;
            array[833] = 5667;
            array[834] = 10602;
            array[835] = 11119;
            array[836] = 5700;
            array[837] = 7960;
            array[838] = 4236;
            array[839] = 2617;
            array[840] = 12801;
            array[841] = 8757;
            array[842] = 1131;
            array[843] = 5072;
            array[844] = 16068;
            array[845] = 17394;
            array[846] = 1735;
            array[847] = 5010;
            array[848] = 2908;
            array[849] = 12275;
            array[850] = 3985;
            array[851] = 1361;
            array[852] = 17206;
            array[853] = 13615;
            array[854] = 12942;
            array[855] = 9536;
            array[856] = 12505;
            array[857] = 6468;
            array[858] = 8129;
            array[859] = 14974;
            array[860] = 2983;
            array[861] = 1708;
            array[862] = 11802;
            array[863] = 7944;
            array[864] = 17712;
            array[865] = 8436;
            array[866] = 5712;
            array[867] = 3320;
            array[868] = 13774;
            array[869] = 13479;
            array[870] = 9887;
            array[871] = 17235;
            array[872] = 4487;
            array[873] = 3873;
            array[874] = 3645;
            array[875] = 9941;
            array[876] = 16825;
            array[877] = 13471;
            array[878] = 8623;
            array[879] = 14435;
            array[880] = 5656;
            array[881] = 396;
            array[882] = 7269;
            array[883] = 9569;
            array[884] = 935;
            array[885] = 13271;
            array[886] = 13889;
            array[887] = 18167;
            array[888] = 6320;
            array[889] = 14000;
            array[890] = 40;
            array[891] = 15255;
            array[892] = 4382;
            array[893] = 7607;
            array[894] = 3761;
            array[895] = 8098;
            array[896] = 15702;
            array[897] = 11450;
            array[898] = 2666;
            array[899] = 7539;
            array[900] = 13722;
            array[901] = 2864;
            array[902] = 10120;
            array[903] = 7018;
            array[904] = 11627;
            array[905] = 8023;
            array[906] = 14190;
            array[907] = 6234;
            array[908] = 15359;
            array[909] = 2757;
            array[910] = 11647;
            array[911] = 6434;
            array[912] = 1917;
            array[913] = 14513;
            array[914] = 7362;
            array[915] = 10475;
            array[916] = 985;
            array[917] = 82;
            array[918] = 12956;
            array[919] = 10267;
            array[920] = 10798;
            array[921] = 2920;
            array[922] = 535;
            array[923] = 8185;
            array[924] = 17135;
            array[925] = 16491;
            array[926] = 6525;
            array[927] = 2321;
            array[928] = 11245;
            array[929] = 14410;
            array[930] = 9521;
            array[931] = 11291;
            array[932] = 4326;
            array[933] = 4683;
            array[934] = 2594;
            array[935] = 16946;
            array[936] = 12878;
            array[937] = 3561;
            array[938] = 9648;
            array[939] = 11339;
            array[940] = 9944;
            array[941] = 13628;
            array[942] = 14996;
            array[943] = 14086;
            array[944] = 16837;
            array[945] = 8831;
            array[946] = 12823;
            array[947] = 12539;
            array[948] = 2930;
            array[949] = 16057;
            array[950] = 11685;
            array[951] = 16318;
            array[952] = 11722;
            array[953] = 14300;
            array[954] = 10574;
            array[955] = 9657;
            array[956] = 17379;
            array[957] = 8165;
            array[958] = 18193;
            array[959] = 635;
            array[960] = 17483;
            array[961] = 10962;
            array[962] = 17727;
            array[963] = 2636;
            array[964] = 16666;
            array[965] = 1219;
            array[966] = 8272;
            array[967] = 2691;
            array[968] = 15755;
            array[969] = 15534;
            array[970] = 2783;
            array[971] = 17598;
            array[972] = 9028;
            array[973] = 5299;
            array[974] = 7757;
            array[975] = 11350;
            array[976] = 9421;
            array[977] = 803;
            array[978] = 16276;
            array[979] = 4555;
            array[980] = 2408;
            array[981] = 15134;
            array[982] = 13315;
            array[983] = 6629;
            array[984] = 2575;
            array[985] = 12004;
            array[986] = 16466;
            array[987] = 17109;
            array[988] = 14006;
            array[989] = 9793;
            array[990] = 17355;
            array[991] = 17445;
            array[992] = 9993;
            array[993] = 6970;
            array[994] = 13713;
            array[995] = 6344;
            array[996] = 17481;
            array[997] = 5591;
            array[998] = 17027;
            array[999] = 2952;
            array[1000] = 268;
            array[1001] = 827;
            array[1002] = 1635;
            array[1003] = 12955;
            array[1004] = 8609;
            array[1005] = 13704;
            array[1006] = 8571;
            array[1007] = 3820;
            array[1008] = 15205;
            array[1009] = 13149;
            array[1010] = 13046;
            array[1011] = 12333;
            array[1012] = 8005;
            array[1013] = 13766;
            array[1014] = 18367;
            array[1015] = 7087;
            array[1016] = 5414;
            array[1017] = 14093;
            array[1018] = 14734;
            array[1019] = 10939;
            array[1020] = 12282;
            array[1021] = 6674;
            array[1022] = 3811;
            array[1023] = 13342;
            GM = array;

            // logn 8 tables: 8 HI and 20 LO entries; the LO entries from index 8 on form the tail
            // compared with a zero upper part.
            short[] array2 = new short[8];
            array2[0] = 19824;
            array2[1] = 9867;
            array2[2] = 3968;
            array2[3] = 1274;
            array2[4] = 324;
            array2[5] = 65;
            array2[6] = 10;
            array2[7] = 1;
            SIG_GAUSS_HI_HAWK_256 = array2;
            SG_MAX_HI_HAWK_256 = SIG_GAUSS_HI_HAWK_256.Length;

            long[] array3 = new long[20];
            array3[0] = 8213393110597914704L;
            array3[1] = 1443584762865719473L;
            array3[2] = 6057709963033869001L;
            array3[3] = 7009124721383058889L;
            array3[4] = 4825407841495264865L;
            array3[5] = 1521192877244238243L;
            array3[6] = 2679115467278087563L;
            array3[7] = 2541732442884637474L;
            array3[8] = 1143459216725842172L;
            array3[9] = 87075287308976279L;
            array3[10] = 5193156055846586L;
            array3[11] = 242501973835026L;
            array3[12] = 8864948995400L;
            array3[13] = 253671188720L;
            array3[14] = 5681637806L;
            array3[15] = 99601817L;
            array3[16] = 1366602L;
            array3[17] = 14675L;
            array3[18] = 123L;
            array3[19] = 0L;
            SIG_GAUSS_LO_HAWK_256 = array3;
            SG_MAX_LO_HAWK_256 = SIG_GAUSS_LO_HAWK_256.Length;

            // logn 9 tables: 10 HI and 26 LO entries.
            short[] array4 = new short[10];
            array4[0] = 22539;
            array4[1] = 13817;
            array4[2] = 7476;
            array4[3] = 3543;
            array4[4] = 1463;
            array4[5] = 524;
            array4[6] = 162;
            array4[7] = 43;
            array4[8] = 10;
            array4[9] = 1;
            SIG_GAUSS_HI_HAWK_512 = array4;
            SG_MAX_HI_HAWK_512 = SIG_GAUSS_HI_HAWK_512.Length;

            long[] array5 = new long[26];
            array5[0] = 875829224277602919L;
            array5[1] = 4352902290567634377L;
            array5[2] = 2040114671642124376L;
            array5[3] = 8903770953232896591L;
            array5[4] = 6801321900863229949L;
            array5[5] = 5674251375264953208L;
            array5[6] = 6246175682488581080L;
            array5[7] = 5055497750067048854L;
            array5[8] = 440827014535733708L;
            array5[9] = 9184689095815410287L;
            array5[10] = 3145035196792576231L;
            array5[11] = 461887661020151695L;
            array5[12] = 58282390657937417L;
            array5[13] = 6316537092129925L;
            array5[14] = 587829680073541L;
            array5[15] = 46964949132626L;
            array5[16] = 3220969196164L;
            array5[17] = 189603282561L;
            array5[18] = 9578984167L;
            array5[19] = 415320767L;
            array5[20] = 15453290L;
            array5[21] = 493422L;
            array5[22] = 13519L;
            array5[23] = 317L;
            array5[24] = 6L;
            SIG_GAUSS_LO_HAWK_512 = array5;
            SG_MAX_LO_HAWK_512 = SIG_GAUSS_LO_HAWK_512.Length;

            // logn 10 tables: 10 HI and 26 LO entries.
            short[] array6 = new short[10];
            array6[0] = 22704;
            array6[1] = 14078;
            array6[2] = 7738;
            array6[3] = 3744;
            array6[4] = 1586;
            array6[5] = 586;
            array6[6] = 188;
            array6[7] = 52;
            array6[8] = 12;
            array6[9] = 2;
            SIG_GAUSS_HI_HAWK_1024 = array6;
            SG_MAX_HI_HAWK_1024 = SIG_GAUSS_HI_HAWK_1024.Length;

            long[] array7 = new long[26];
            array7[0] = 4227242565449344352L;
            array7[1] = 121081619691729630L;
            array7[2] = 8133993775765350462L;
            array7[3] = 7638307468906482835L;
            array7[4] = 6182780807299275848L;
            array7[5] = 2775865745429911204L;
            array7[6] = 3596252616033704887L;
            array7[7] = 4828301315553645827L;
            array7[8] = 6323167590425859495L;
            array7[9] = 6004350813234435803L;
            array7[10] = 4417300512040417312L;
            array7[11] = 689431534123777006L;
            array7[12] = 92915924804437816L;
            array7[13] = 10809299619417439L;
            array7[14] = 1085168560241441L;
            array7[15] = 93994583717783L;
            array7[16] = 7023447487487L;
            array7[17] = 452680833811L;
            array7[18] = 25164756550L;
            array7[19] = 1206496056L;
            array7[20] = 49885240L;
            array7[21] = 1778757L;
            array7[22] = 54695L;
            array7[23] = 1450L;
            array7[24] = 33L;
            SIG_GAUSS_LO_HAWK_1024 = array7;
            SG_MAX_LO_HAWK_1024 = SIG_GAUSS_LO_HAWK_1024.Length;
        }
    }
}
