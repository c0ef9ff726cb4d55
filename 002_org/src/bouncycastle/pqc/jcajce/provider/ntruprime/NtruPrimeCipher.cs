/*
 * Provides a cipher service for the NTRULPRime algorithm by subclassing the cipher SPI and passing
 * that fixed algorithm name to the base constructor. Each engine method is paired with a CallBase
 * helper: the engine method calls the helper on this instance, and the helper calls the same-named
 * base-class method. Every result, exception and side effect therefore comes from the base class
 * unchanged. No fields are declared here, so the key, mode, padding and any rule on calling init
 * before update or doFinal belong to the base class.
 */
namespace org.bouncycastle.pqc.jcajce.provider.ntruprime
{
    /// <summary>
    /// The IKVM attribute names NTRULPRimeCipherSpi as this type's outer class for Java-side
    /// metadata, although in C# it is a separate top-level class deriving from it.
    /// </summary>
    [global::IKVM.Attributes.NonNestedOuterClass("org.bouncycastle.pqc.jcajce.provider.ntruprime.NTRULPRimeCipherSpi")]
    public class NtruPrimeCipher : global::org.bouncycastle.pqc.jcajce.provider.ntruprime.NTRULPRimeCipherSpi
    {
        /// <summary>
        /// The Throws attribute declares NoSuchAlgorithmException to Java callers; the constructor
        /// has no body, so any such exception can only come from the base constructor handling the
        /// "NTRULPRime" name.
        /// </summary>
        [global::IKVM.Attributes.Throws("java.security.NoSuchAlgorithmException")]
        public NtruPrimeCipher()
            : base("NTRULPRime")
        {
        }

        /// <summary>
        /// CallBase helpers are hidden from Java entirely; they exist only to reach the base
        /// implementation through a base call.
        /// </summary>
        [global::IKVM.Attributes.HideFromJava]
        protected internal void CallBaseSetMode(string mode)
        {
            // A base call binds to the base class implementation directly, so it never re-enters
            // this class's engineSetMode; this is what keeps each engine/helper pair from
            // recursing forever.
            base.engineSetMode(mode);
        }

        /// <summary>
        /// Engine methods are hidden from reflection, stack walks and stack traces, so this
        /// forwarding layer does not show up as an extra frame when Java code inspects the call
        /// stack.
        /// </summary>
        [global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        protected internal void engineSetMode(string mode)
        {
            // The mode string is passed through untouched; whether it is accepted or rejected is
            // decided by the base class.
            this.CallBaseSetMode(mode);
        }

        [global::IKVM.Attributes.HideFromJava]
        protected internal void CallBaseSetPadding(string padding)
        {
            // The padding name is forwarded as given, with the same base-class rules on what is
            // valid.
            base.engineSetPadding(padding);
        }

        [global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        protected internal void engineSetPadding(string padding)
        {
            // Routing through the helper rather than calling base here keeps every engine method
            // shaped the same way.
            this.CallBaseSetPadding(padding);
        }

        [global::IKVM.Attributes.HideFromJava]
        protected internal int CallBaseGetKeySize(global::java.security.Key key)
        {
            // The key size is computed by the base class from the supplied key; this layer adds no
            // checks on the key type.
            return base.engineGetKeySize(key);
        }

        [global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        protected internal int engineGetKeySize(global::java.security.Key key)
        {
            // Returns exactly the value the base class reports.
            return this.CallBaseGetKeySize(key);
        }

        [global::IKVM.Attributes.HideFromJava]
        protected internal int CallBaseGetBlockSize()
        {
            // The block size comes from the base class; nothing here depends on mode or padding.
            return base.engineGetBlockSize();
        }

        [global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        protected internal int engineGetBlockSize()
        {
            // Forwards with no arguments, so the answer can only reflect base-class state.
            return this.CallBaseGetBlockSize();
        }

        [global::IKVM.Attributes.HideFromJava]
        protected internal int CallBaseGetOutputSize(int inputLength)
        {
            // The expected output length for inputLength is computed by the base class, which may
            // depend on the state left by an earlier init call.
            return base.engineGetOutputSize(inputLength);
        }

        [global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        protected internal int engineGetOutputSize(int inputLength)
        {
            // The value is returned unchanged, so callers can size output buffers from it exactly
            // as the base class intends.
            return this.CallBaseGetOutputSize(inputLength);
        }

        [global::IKVM.Attributes.HideFromJava]
        protected internal byte[] CallBaseGetIV()
        {
            // Returns whatever the base class gives for the initialisation vector; this layer
            // neither builds nor alters it.
            return base.engineGetIV();
        }

        [global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        protected internal byte[] engineGetIV()
        {
            return this.CallBaseGetIV();
        }

        [global::IKVM.Attributes.HideFromJava]
        protected internal global::java.security.AlgorithmParameters CallBaseGetParameters()
        {
            // Algorithm parameters come straight from the base class.
            return base.engineGetParameters();
        }

        [global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        protected internal global::java.security.AlgorithmParameters engineGetParameters()
        {
            return this.CallBaseGetParameters();
        }

        [global::IKVM.Attributes.HideFromJava]
        protected internal void CallBaseInit(int opmode, global::java.security.Key key, global::java.security.SecureRandom random)
        {
            // The first of three init overloads, each taking a SecureRandom; opmode selects the
            // operation and the key and random source go to the base class unchanged.
            base.engineInit(opmode, key, random);
        }

        [global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        protected internal void engineInit(int opmode, global::java.security.Key key, global::java.security.SecureRandom random)
        {
            this.CallBaseInit(opmode, key, random);
        }

        [global::IKVM.Attributes.HideFromJava]
        protected internal void CallBaseInit(int opmode, global::java.security.Key key, global::java.security.spec.AlgorithmParameterSpec spec, global::java.security.SecureRandom random)
        {
            // This overload carries an AlgorithmParameterSpec; overload resolution picks the base
            // engineInit with the same four parameter types.
            base.engineInit(opmode, key, spec, random);
        }

        [global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        protected internal void engineInit(int opmode, global::java.security.Key key, global::java.security.spec.AlgorithmParameterSpec spec, global::java.security.SecureRandom random)
        {
            this.CallBaseInit(opmode, key, spec, random);
        }

        [global::IKVM.Attributes.HideFromJava]
        protected internal void CallBaseInit(int opmode, global::java.security.Key key, global::java.security.AlgorithmParameters parameters, global::java.security.SecureRandom random)
        {
            // This overload carries AlgorithmParameters instead of a spec, again matched to the
            // base overload by parameter types.
            base.engineInit(opmode, key, parameters, random);
        }

        [global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        protected internal void engineInit(int opmode, global::java.security.Key key, global::java.security.AlgorithmParameters parameters, global::java.security.SecureRandom random)
        {
            this.CallBaseInit(opmode, key, parameters, random);
        }

        [global::IKVM.Attributes.HideFromJava]
        protected internal byte[] CallBaseUpdate(byte[] input, int inputOffset, int inputLength)
        {
            // Processes input[inputOffset .. inputOffset + inputLength) and returns any output as
            // a new array from the base class.
            return base.engineUpdate(input, inputOffset, inputLength);
        }

        [global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        protected internal byte[] engineUpdate(byte[] input, int inputOffset, int inputLength)
        {
            return this.CallBaseUpdate(input, inputOffset, inputLength);
        }

        [global::IKVM.Attributes.HideFromJava]
        protected internal int CallBaseUpdate(byte[] input, int inputOffset, int inputLength, byte[] output, int outputOffset)
        {
            // Writes any output into the caller's buffer starting at outputOffset and returns the
            // number of bytes written, as counted by the base class.
            return base.engineUpdate(input, inputOffset, inputLength, output, outputOffset);
        }

        [global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        protected internal int engineUpdate(byte[] input, int inputOffset, int inputLength, byte[] output, int outputOffset)
        {
            return this.CallBaseUpdate(input, inputOffset, inputLength, output, outputOffset);
        }

        [global::IKVM.Attributes.HideFromJava]
        protected internal byte[] CallBaseDoFinal(byte[] input, int inputOffset, int inputLength)
        {
            // Finishes the operation with a last piece of input and returns the final output array
            // produced by the base class.
            return base.engineDoFinal(input, inputOffset, inputLength);
        }

        [global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        protected internal byte[] engineDoFinal(byte[] input, int inputOffset, int inputLength)
        {
            return this.CallBaseDoFinal(input, inputOffset, inputLength);
        }

        [global::IKVM.Attributes.HideFromJava]
        protected internal int CallBaseDoFinal(byte[] input, int inputOffset, int inputLength, byte[] output, int outputOffset)
        {
            // Finishing variant that fills the caller's output buffer and returns the byte count.
            return base.engineDoFinal(input, inputOffset, inputLength, output, outputOffset);
        }

        [global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        protected internal int engineDoFinal(byte[] input, int inputOffset, int inputLength, byte[] output, int outputOffset)
        {
            return this.CallBaseDoFinal(input, inputOffset, inputLength, output, outputOffset);
        }

        [global::IKVM.Attributes.HideFromJava]
        protected internal byte[] CallBaseWrap(global::java.security.Key key)
        {
            // Wrapping the key is done by the base class, using whatever mode the earlier init
            // call set.
            return base.engineWrap(key);
        }

        [global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        protected internal byte[] engineWrap(global::java.security.Key key)
        {
            return this.CallBaseWrap(key);
        }

        [global::IKVM.Attributes.HideFromJava]
        protected internal global::java.security.Key CallBaseUnwrap(byte[] wrappedKey, string wrappedKeyAlgorithm, int wrappedKeyType)
        {
            // Unwraps wrappedKey, with the algorithm name and key type telling the base class what
            // kind of Key to build.
            return base.engineUnwrap(wrappedKey, wrappedKeyAlgorithm, wrappedKeyType);
        }

        [global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        protected internal global::java.security.Key engineUnwrap(byte[] wrappedKey, string wrappedKeyAlgorithm, int wrappedKeyType)
        {
            // As with every engine method here, the result is the base-class result without any
            // change.
            return this.CallBaseUnwrap(wrappedKey, wrappedKeyAlgorithm, wrappedKeyType);
        }
    }
}
