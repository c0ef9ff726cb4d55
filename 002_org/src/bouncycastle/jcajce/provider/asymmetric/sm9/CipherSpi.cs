/*
 * Implements a JCA cipher for SM9 public-key encryption that buffers all input and does the work
 * in a single step at doFinal. engineInit fixes the direction and holds exactly one key: the
 * recipient's public parameters for encryption or the user's private parameters for decryption. On
 * encryption, the engine's raw output is split into a point, a hash and the ciphertext, then
 * packed into an SM9Cipher structure whose type records the mode. On decryption that structure is
 * parsed and reassembled into the engine's raw layout, and failures surface as
 * BadPaddingException.
 */
using org.bouncycastle.asn1.gm;
using org.bouncycastle.crypto;
using org.bouncycastle.crypto.engines;
using org.bouncycastle.crypto.@params;
using org.bouncycastle.jcajce.provider.util;
using org.bouncycastle.util;
using IKVM.Attributes;
using java.io;
using java.lang;
using java.security;
using java.security.spec;
using String = System.String;

namespace org.bouncycastle.jcajce.provider.asymmetric.sm9
{
    public class CipherSpi : global::javax.crypto.CipherSpi
    {
        /// <summary>
        /// Collects everything passed to update and doFinal; it is emptied at init and by each
        /// doFinal, so one cipher object can handle successive messages.
        /// </summary>
        private readonly ByteArrayOutputStream buffer;

        // -1 unset, 1 encrypt, 2 decrypt
        private int state;

        /// <summary>
        /// Defaults to SM4 and is used only when encrypting, because decryption takes its mode from
        /// the ciphertext's type field.
        /// </summary>
        private SM9Engine.Mode mode;

        private global::org.bouncycastle.crypto.@params.SM9EncPublicKeyParameters recipient;

        private global::org.bouncycastle.crypto.@params.SM9EncPrivateKeyParameters userKey;

        private SecureRandom random;

        [Throws(new string[] { "javax.crypto.IllegalBlockSizeException", "javax.crypto.BadPaddingException" })]
        protected internal override byte[] engineDoFinal(byte[] barr, int i1, int i2)
        {
            // A null array or a non-positive length adds nothing, so a doFinal with no input
            // processes only what update buffered.
            if (barr != null && i2 > 0)
            {
                buffer.write(barr, i1, i2);
            }
            byte[] a = buffer.toByteArray();
            buffer.reset();
            try
            {
                if (state == 1)
                {
                    SM9Engine encryptor = new SM9Engine(mode);
                    encryptor.init(true, new ParametersWithRandom(recipient, random));
                    byte[] encrypted = encryptor.processBlock(a, 0, a.Length);
                    // The engine output is read as 64 bytes of point coordinates, 32 of hash, then
                    // the ciphertext, and the point gets a leading 4 to form a 65-byte
                    // uncompressed point. For a 112-byte engine output, the point is 4 followed by
                    // bytes 0 to 63, the hash is bytes 64 to 95 and the ciphertext is bytes 96 to
                    // 111.
                    byte[] point = new byte[65];
                    point[0] = 4;
                    global::System.Array.Copy(encrypted, 0, point, 1, 64);
                    byte[] hash = org.bouncycastle.util.Arrays.copyOfRange(encrypted, 64, 96);
                    byte[] cipherText = org.bouncycastle.util.Arrays.copyOfRange(encrypted, 96, encrypted.Length);
                    // Type 1 records SM4 mode and 0 records the stream mode; the decrypt branch
                    // maps this back.
                    int enType = mode == SM9Engine.Mode.SM4 ? 1 : 0;
                    return new SM9Cipher(enType, point, hash, cipherText).getEncoded();
                }
                SM9Cipher cipher = SM9Cipher.getInstance(a);
                byte[] c1 = cipher.getC1();
                // Rebuilds the engine's layout from the parsed fields: the point's 64 coordinate
                // bytes after dropping its first byte, then C3, then C2, which is the order the
                // encrypt branch split them from.
                byte[] input = org.bouncycastle.util.Arrays.concatenate(org.bouncycastle.util.Arrays.copyOfRange(c1, 1, 65), cipher.getC3(), cipher.getC2());
                // Any type other than 1 selects the stream mode, whatever mode this cipher was set
                // to.
                SM9Engine decryptor = new SM9Engine(cipher.getEnType() != 1 ? SM9Engine.Mode.STREAM : SM9Engine.Mode.SM4);
                decryptor.init(false, userKey);
                return decryptor.processBlock(input, 0, input.Length);
            }
            catch (InvalidCipherTextException e)
            {
                throw SecurityExceptions.badPaddingException((state != 1 ? "SM9 decryption failed: " : "SM9 encryption failed: ") + e.getMessage(), e);
            }
            catch (IOException e)
            {
                // Parse errors and runtime exceptions from malformed input are also mapped to
                // BadPaddingException, so callers handle a single exception type when a message
                // fails.
                throw SecurityExceptions.badPaddingException("SM9 ciphertext malformed: " + e.getMessage(), e);
            }
            catch (RuntimeException e)
            {
                throw SecurityExceptions.badPaddingException("SM9 ciphertext malformed: " + e.getMessage(), e);
            }
        }

        protected internal override byte[] engineUpdate(byte[] barr, int i1, int i2)
        {
            if (barr != null && i2 > 0)
            {
                buffer.write(barr, i1, i2);
            }
            // Nothing is produced until doFinal, so update always returns an empty array.
            return new byte[0];
        }

        [Throws(new string[] { "java.security.InvalidKeyException", "java.security.InvalidAlgorithmParameterException" })]
        protected internal override void engineInit(int i, Key k, AlgorithmParameterSpec aps, SecureRandom sr)
        {
            state = i;
            random = org.bouncycastle.crypto.CryptoServicesRegistrar.getSecureRandom(sr);
            // Both keys are cleared first, so a key from an earlier init never carries over into
            // the new direction.
            recipient = null;
            userKey = null;
            buffer.reset();
            if (i == 1)
            {
                // Encryption accepts no parameter spec and only a BCSM9EncPublicKey; the direction
                // values 1 and 2 are the ones Cipher uses for ENCRYPT_MODE and DECRYPT_MODE.
                if (aps != null)
                {
                    throw new InvalidAlgorithmParameterException("SM9 encryption takes no AlgorithmParameterSpec; encrypt to the recipient's public key from SM9EncMasterPublicKey.getUserPublicKey()");
                }
                if (!(k is BCSM9EncPublicKey))
                {
                    throw new InvalidKeyException("SM9 encryption requires the recipient's public key from SM9EncMasterPublicKey.getUserPublicKey()");
                }
                recipient = ((global::org.bouncycastle.jcajce.provider.asymmetric.sm9.BCSM9EncPublicKey)k).getKeyParameters();
            }
            else if (i == 2)
            {
                if (!(k is BCSM9EncPrivateKey))
                {
                    throw new InvalidKeyException("SM9 decryption requires an SM9 user decryption key");
                }
                userKey = ((global::org.bouncycastle.jcajce.provider.asymmetric.sm9.BCSM9EncPrivateKey)k).getKeyParameters();
            }
            else
            {
                throw new InvalidParameterException("SM9 cipher supports only ENCRYPT_MODE and DECRYPT_MODE");
            }
        }

        public CipherSpi()
            : base()
        {
            buffer = new ByteArrayOutputStream();
            state = -1;
            mode = SM9Engine.Mode.SM4;
        }

        [Throws(new string[] { "java.security.NoSuchAlgorithmException" })]
        protected internal override void engineSetMode(String str)
        {
            // Matching is case-insensitive because the mode name is upper-cased first, and null or
            // empty selects SM4; for example, "kdf" gives STREAM and "cbc" throws
            // NoSuchAlgorithmException.
            String a = str != null ? org.bouncycastle.util.Strings.toUpperCase(str) : "";
            if (a.Equals("SM4") || a.Equals("ECB") || a.Equals(""))
            {
                mode = SM9Engine.Mode.SM4;
            }
            else if (a.Equals("XOR") || a.Equals("STREAM") || a.Equals("KDF"))
            {
                mode = SM9Engine.Mode.STREAM;
            }
            else
            {
                throw new NoSuchAlgorithmException("unsupported SM9 mode: " + str);
            }
        }

        [Throws(new string[] { "javax.crypto.NoSuchPaddingException" })]
        protected internal override void engineSetPadding(String str)
        {
            // Null or NoPadding in any letter case is accepted and changes nothing; every other
            // padding name throws.
            if (str != null && !String.Equals(str, "NoPadding", global::System.StringComparison.OrdinalIgnoreCase))
            {
                throw new global::javax.crypto.NoSuchPaddingException("padding not supported: " + str);
            }
        }

        protected internal override int engineGetBlockSize()
        {
            return 0;
        }

        /// <summary>
        /// For 10 buffered bytes and 5 new ones this reports 271.
        /// </summary>
        protected internal override int engineGetOutputSize(int i)
        {
            // Returns the buffered and input length plus 256 bytes of room for the encoded C1, C3
            // and structure overhead.
            return buffer.size() + i + 256;
        }

        protected internal override byte[] engineGetIV()
        {
            return null;
        }

        protected internal override AlgorithmParameters engineGetParameters()
        {
            return null;
        }

        [Throws(new string[] { "java.security.InvalidKeyException" })]
        protected internal override void engineInit(int i, Key k, SecureRandom sr)
        {
            try
            {
                engineInit(i, k, (AlgorithmParameterSpec)null, sr);
            }
            catch (InvalidAlgorithmParameterException e)
            {
                // This overload passes no spec, so any InvalidAlgorithmParameterException is
                // rethrown as InvalidKeyException with the same message.
                throw SecurityExceptions.invalidKeyException(e.getMessage(), e);
            }
        }

        [Throws(new string[] { "java.security.InvalidKeyException", "java.security.InvalidAlgorithmParameterException" })]
        protected internal override void engineInit(int i, Key k, AlgorithmParameters ap, SecureRandom sr)
        {
            // Non-null AlgorithmParameters are rejected in both directions, whereas a non-null
            // spec is rejected only for encryption.
            if (ap != null)
            {
                throw new InvalidAlgorithmParameterException("AlgorithmParameters not supported for SM9");
            }
            engineInit(i, k, (AlgorithmParameterSpec)null, sr);
        }

        protected internal override int engineUpdate(byte[] barr1, int i1, int i2, byte[] barr2, int i3)
        {
            // Input is only buffered, so nothing is written to the output array and 0 is returned.
            engineUpdate(barr1, i1, i2);
            return 0;
        }

        [Throws(new string[] { "javax.crypto.ShortBufferException", "javax.crypto.IllegalBlockSizeException", "javax.crypto.BadPaddingException" })]
        protected internal override int engineDoFinal(byte[] barr1, int i1, int i2, byte[] barr2, int i3)
        {
            // The buffer is copied first because the inner doFinal resets it, which would
            // otherwise leave nothing to restore.
            byte[] held = buffer.toByteArray();
            byte[] a = engineDoFinal(barr1, i1, i2);
            // The full result is computed before the length check; on a short buffer the input
            // buffered before this call is restored, so the call can be retried.
            if (i3 + a.Length > barr2.Length)
            {
                buffer.write(held, 0, held.Length);
                throw new global::javax.crypto.ShortBufferException("output buffer too short for SM9 result");
            }
            global::System.Array.Copy(a, 0, barr2, i3, a.Length);
            return a.Length;
        }
    }
}
