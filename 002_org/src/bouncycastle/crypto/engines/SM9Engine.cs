/*
 * Implements SM9 identity-based public-key encryption and decryption, with two ways of hiding the
 * message: XOR with a KDF keystream (STREAM), or SM4 with PKCS7 padding (SM4). The caller must
 * call init before processBlock; init picks the direction and stores either the recipient's public
 * key plus a random source, or the user's private key. processBlock copies its input and hands it
 * to encrypt or decrypt. Both build the same KDF input from the C1 point, a pairing value and the
 * identity, split the output into K1 and a 32-byte MAC key K2, and use the layout C1 (64 bytes) ||
 * C3 (32-byte SM3 tag) || C2.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using java.io;
using java.lang;
using java.security;
using java.util;
using org.bouncycastle.crypto;
using org.bouncycastle.crypto.generators;
using org.bouncycastle.crypto.@params;
using org.bouncycastle.crypto.digests;
using org.bouncycastle.crypto.paddings;
using org.bouncycastle.math.ec;
using org.bouncycastle.math.ec.sm9;
using org.bouncycastle.util;


namespace org.bouncycastle.crypto.engines {
    /// <summary>
    /// One engine instance holds one mode for its whole life, and one direction and key until init
    /// is called again.
    /// </summary>
    [SourceFile(null)]
    public class SM9Engine : java.lang.Object {
        /// <summary>
        /// Only the two static instances exist, since the constructor is private, so the engine
        /// compares modes by reference.
        /// </summary>
        [SourceFile(null)]
        [Modifiers(Modifiers.Public | Modifiers.Final | Modifiers.Static)]
        public sealed class Mode : java.lang.Object {
            [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
            public static readonly Mode STREAM;
            [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
            public static readonly Mode SM4;
            [Modifiers(Modifiers.Private)]
            private Mode() : base() {
            }
            static Mode() {
                STREAM = new Mode();
                SM4 = new Mode();
            }
        }
        /// <summary>
        /// Fixed by the constructor, and never null.
        /// </summary>
        [Modifiers(Modifiers.Private)]
        private readonly Mode mode;
        [Modifiers(Modifiers.Private)]
        private bool forEncryption;
        /// <summary>
        /// Only set while initialised for encryption; init clears it when switching to decryption.
        /// </summary>
        [Modifiers(Modifiers.Private)]
        private SM9EncPublicKeyParameters recipient;
        /// <summary>
        /// Only set while initialised for decryption; init clears it when switching to encryption.
        /// </summary>
        [Modifiers(Modifiers.Private)]
        private SM9EncPrivateKeyParameters userKey;
        [Modifiers(Modifiers.Private)]
        private SecureRandom random;
        /// <summary>
        /// Runs SM4 with PKCS7 padding over the whole input in one pass, using the 16-byte K1 as
        /// the key; bad padding on decryption surfaces as InvalidCipherTextException.
        /// </summary>
        [Throws(new string[] { "org.bouncycastle.crypto.InvalidCipherTextException" })]
        [Modifiers(Modifiers.Static | Modifiers.Private)]
        private static byte[] sm4(bool encrypting, byte[] key, byte[] data) {
            int encipher = encrypting ? 1 : 0;
            PaddedBufferedBlockCipher cipher = new PaddedBufferedBlockCipher((BlockCipher)new SM4Engine(
), (BlockCipherPadding)new org.bouncycastle.crypto.paddings.PKCS7Padding());
            cipher.init(encipher != 0, (CipherParameters)new org.bouncycastle.crypto.@params.KeyParameter(key
));
            // getOutputSize is an upper bound, so when decrypting, the unpadded result is shorter
            // and gets copied down to finalLength bytes.
            byte[] res = new byte[cipher.getOutputSize(data.Length)];
            int off = cipher.processBytes(data, 0, data.Length, res, 0);
            int finalLength = off + cipher.doFinal(res, off);
            return finalLength == res.Length ? res : org.bouncycastle.util.Arrays.copyOfRange(res, 0, finalLength);
        }
        [Throws(new string[] { "org.bouncycastle.crypto.InvalidCipherTextException" })]
        [Modifiers(Modifiers.Private)]
        private byte[] decrypt(byte[] ciphertext) {
            // 96 bytes is the fixed C1 plus C3 header; anything shorter cannot hold both.
            if (ciphertext.Length < 96) {
                throw new InvalidCipherTextException("SM9 ciphertext too short");
            }
            // Mirrors encrypt, which refuses an empty message in stream mode.
            if (object.ReferenceEquals(mode, Mode.STREAM) && ciphertext.Length == 96) {
                throw new InvalidCipherTextException("SM9 stream-mode ciphertext has an empty C2");
            }
            // The point is rejected before pairing if it is at infinity or fails isValid.
            ECPoint c1 = SM9Curve.g1FromBytes(ciphertext, 0);
            if (c1.isInfinity() || !c1.isValid()) {
                throw new InvalidCipherTextException("invalid SM9 ciphertext point C1");
            }
            // The KDF is fed this re-encoding, which matches the g1ToBytes output that encrypt
            // hashes.
            byte[] c1Bytes = SM9Curve.g1ToBytes(c1);
            byte[] c3 = org.bouncycastle.util.Arrays.copyOfRange(ciphertext, 64, 96);
            byte[] c2 = org.bouncycastle.util.Arrays.copyOfRange(ciphertext, 96, ciphertext.Length);
            // In stream mode K1 must cover every C2 byte; in SM4 mode it is always a 16-byte key.
            int keyLen = !object.ReferenceEquals(mode, Mode.SM4) ? c2.Length : 16;
            // At the limit, (268435423 + 32) * 8 = 2147483640 bits, which still fits in an int.
            if (keyLen > 268435423) {
                throw new InvalidCipherTextException("SM9 ciphertext too long for the stream mode KDF");
            }
            // This pairing must equal the w computed in encrypt, or the derived K2 and the tag
            // check will not match.
            Fp12 g = SM9Pairing.pairing(c1, userKey.getPrivatePoint());
            byte[] kdfInput = org.bouncycastle.util.Arrays.concatenate(org.bouncycastle.util.Arrays.concatenate(c1Bytes, SM9Pairing.toBytes(g)), userKey.getIdentity());
            // Derives keyLen + 32 bytes: for example, a 10-byte stream C2 gives 42 bytes, with K1
            // = bytes 0 to 9 and K2 = bytes 10 to 41.
            byte[] derived = SM9Sm3.kdf(kdfInput, (keyLen + 32) * 8);
            byte[] k1 = org.bouncycastle.util.Arrays.copyOfRange(derived, 0, keyLen);
            // Encrypt never emits an all-zero K1, so such a value means the ciphertext cannot be
            // valid.
            if (org.bouncycastle.util.Arrays.areAllZeroes(k1, 0, keyLen)) {
                throw new InvalidCipherTextException("SM9 key derivation produced all-zero K1");
            }
            byte[] k2 = org.bouncycastle.util.Arrays.copyOfRange(derived, keyLen, keyLen + 32);
            byte[] tag = mac(k2, c2);
            // The tag is checked in constant time over C2 before anything is decrypted.
            if (!org.bouncycastle.util.Arrays.constantTimeAreEqual(c3, tag)) {
                throw new InvalidCipherTextException("SM9 MAC check failed");
            }
            return !object.ReferenceEquals(mode, Mode.SM4) ? xor(c2, k1) : sm4(false, k1, c2);
        }
        /// <summary>
        /// Produces C1 || C3 || C2 for the recipient identity, using randomness from init.
        /// </summary>
        [Throws(new string[] { "org.bouncycastle.crypto.InvalidCipherTextException" })]
        [Modifiers(Modifiers.Private)]
        private byte[] encrypt(byte[] plaintext) {
            // With a zero keyLen, K1 would be empty.
            if (object.ReferenceEquals(mode, Mode.STREAM) && plaintext.Length == 0) {
                throw new InvalidCipherTextException("SM9 stream mode cannot encrypt an empty message");
            }
            SM9EncMasterPublicKeyParameters master = recipient.getMasterPublicKey();
            byte[] qB = recipient.getIdentity();
            // The identity and hid are mapped to a G1 point; C1 is this point scaled by r.
            ECPoint qa = master.recipientPoint(qB, unchecked((byte)recipient.getHid()));
            Fp12 gBase = master.pairingWithP2();
            java.math.BigInteger n = SM9Curve.N;
            int keyLen = !object.ReferenceEquals(mode, Mode.SM4) ? plaintext.Length : 16;
            if (keyLen > 268435423) {
                throw new InvalidCipherTextException("SM9 message too long for the stream mode KDF");
            }
            byte[] c1;
            byte[] derived;
            byte[] k1;
            // If K1 comes out all zero, the loop retries with a fresh r.
            do {
                // r is drawn from [1, n-1] so it is never zero and never a multiple of the group
                // order.
                java.math.BigInteger r = BigIntegers.createRandomInRange(ECConstants.ONE, n.subtract(ECConstants.ONE), random);
                ECPoint c1Pt = SM9Curve.multiplySecure(qa, r).normalize();
                Fp12 w = gBase.powSecure(r);
                c1 = SM9Curve.g1ToBytes(c1Pt);
                derived = SM9Sm3.kdf(org.bouncycastle.util.Arrays.concatenate(org.bouncycastle.util.Arrays.concatenate(c1, SM9Pairing.toBytes(w)), qB), (keyLen + 32) * 8);
                k1 = org.bouncycastle.util.Arrays.copyOfRange(derived, 0, keyLen);
            } while (org.bouncycastle.util.Arrays.areAllZeroes(k1, 0, keyLen));
            // K2 follows K1 in the same KDF output, so both ends split it at keyLen.
            byte[] k2 = org.bouncycastle.util.Arrays.copyOfRange(derived, keyLen, keyLen + 32);
            byte[] c2 = !object.ReferenceEquals(mode, Mode.SM4) ? xor(plaintext, k1) : sm4(true
, k1, plaintext);
            byte[] tag = mac(k2, c2);
            // The tag is placed before C2, which matches the offsets decrypt reads (64 to 96 for
            // C3, 96 onward for C2).
            return org.bouncycastle.util.Arrays.concatenate(org.bouncycastle.util.Arrays.concatenate(c1, tag), c2);
        }
        /// <summary>
        /// Tag = SM3(data || key), so the data is hashed before the key, and the output is always
        /// 32 bytes.
        /// </summary>
        [Modifiers(Modifiers.Static | Modifiers.Private)]
        private static byte[] mac(byte[] key, byte[] data) {
            SM3Digest digest = new SM3Digest();
            digest.update(data, 0, data.Length);
            digest.update(key, 0, key.Length);
            byte[] tag = new byte[32];
            digest.doFinal(tag, 0);
            return tag;
        }
        /// <summary>
        /// Output length follows data; keystream must be at least as long, which holds in stream
        /// mode because K1 has exactly the message length.
        /// </summary>
        [Modifiers(Modifiers.Static | Modifiers.Private)]
        private static byte[] xor(byte[] data, byte[] keystream) {
            byte[] output = new byte[data.Length];
            for (int i = 0; i < data.Length; i++) {
                output[i] = (byte)(((int)data[i] ^ (int)keystream[i]));
            }
            return output;
        }
        /// <summary>
        /// Passing null throws rather than leaving the engine without a mode.
        /// </summary>
        [Modifiers(Modifiers.Public)]
        public SM9Engine(Mode encryptionMode) : base() {
            if (object.ReferenceEquals(encryptionMode, null)) {
                throw new IllegalArgumentException("mode cannot be null");
            }
            this.mode = encryptionMode;
        }
        /// <summary>
        /// The no-argument form selects SM4 mode.
        /// </summary>
        [Modifiers(Modifiers.Public)]
        public SM9Engine()
            : this(SM9Engine.Mode.SM4) {
        }
        /// <summary>
        /// Encryption accepts the key alone or wrapped in ParametersWithRandom; decryption takes
        /// the private key unwrapped.
        /// </summary>
        [Modifiers(Modifiers.Public)]
        public virtual void init(bool encrypting, CipherParameters parameters) {
            int forEncryption = encrypting ? 1 : 0;
            this.forEncryption = forEncryption != 0;
            if (forEncryption != 0) {
                SecureRandom custom = null;
                CipherParameters keyParameters = parameters;
                if (parameters is ParametersWithRandom) {
                    ParametersWithRandom param = (ParametersWithRandom)parameters;
                    custom = param.getRandom();
                    keyParameters = param.getParameters();
                }
                if (!(keyParameters is SM9EncPublicKeyParameters)) {
                    throw new IllegalArgumentException("SM9 encryption requires an SM9EncPublicKeyParameters recipient key");
                }
                this.recipient = (SM9EncPublicKeyParameters)keyParameters;
                // Clearing the other direction's key lets processBlock detect use in the wrong
                // direction.
                this.userKey = null;
                this.random = CryptoServicesRegistrar.getSecureRandom(custom);
            } else {
                if (!(parameters is SM9EncPrivateKeyParameters)) {
                    throw new IllegalArgumentException("SM9 decryption requires an SM9EncPrivateKeyParameters user key");
                }
                SM9EncPrivateKeyParameters privateKey = (SM9EncPrivateKeyParameters)parameters;
                // Only encryption user keys are accepted here, not key-exchange keys.
                if (privateKey.isExchangeKey()) {
                    throw new IllegalArgumentException("SM9 decryption requires an encryption user key, not a key-exchange key");
                }
                this.userKey = privateKey;
                this.recipient = null;
                this.random = null;
            }
        }
        /// <summary>
        /// Returns the exact ciphertext length when encrypting, and an upper bound when decrypting.
        /// </summary>
        [Modifiers(Modifiers.Public)]
        public virtual int getOutputSize(int inputLength) {
            if (forEncryption) {
                // PKCS7 always adds 1 to 16 bytes: for example, 20 bytes gives ((20 >> 4) + 1) <<
                // 4 = 32 and 32 gives 48, plus the 96-byte header.
                return (96 + (!object.ReferenceEquals(mode, Mode.SM4) ? inputLength : ((inputLength >> 4) + 1 << 4)));
            }
            // A negative result is clamped to 0, which covers inputs shorter than the header.
            return (System.Math.Max(0, inputLength - 96));
        }
        [Throws(new string[] { "org.bouncycastle.crypto.InvalidCipherTextException" })]
        [Modifiers(Modifiers.Public)]
        public virtual byte[] processBlock(byte[] data, int offset, int length) {
            // Copies just the requested slice, so encrypt and decrypt see exactly length bytes.
            byte[] input = new byte[length];
            ByteCodeHelper.arraycopy_primitive_1((System.Array)data, offset, (System.Array)input, 0, length);
            if (forEncryption) {
                if (object.ReferenceEquals(recipient, null)) {
                    throw new IllegalStateException("SM9 engine not initialised for encryption");
                }
                return encrypt(input);
            }
            if (object.ReferenceEquals(userKey, null)) {
                throw new IllegalStateException("SM9 engine not initialised for decryption");
            }
            return decrypt(input);
        }
    }
}
