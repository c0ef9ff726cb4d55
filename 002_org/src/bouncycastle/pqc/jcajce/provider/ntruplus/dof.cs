/*
 * Fixes the NTRU+ cipher to the algorithm name "NTRU+" by extending NTRUPlusCipherSpi and passing
 * that string to its constructor. Every other member is a one-line pass-through. Each engine
 * method is redeclared with new and calls the base method of the same name with the same
 * arguments. Each also has a twin hidden from Java that makes the same base call. No state is kept
 * here, so the order of init, update and final calls, and any checks on them, come entirely from
 * the base class.
 */
using System;
using java.security;
using java.security.spec;

namespace org.bouncycastle.pqc.jcajce.provider.ntruplus {
    /// <summary>
    /// NonNestedOuterClass records NTRUPlusCipherSpi as the outer class this type belongs to in the
    /// Java view. In C# it is a separate top-level class that inherits from it.
    /// </summary>
    [global::IKVM.Attributes.SourceFileAttribute(null)]
    [global::IKVM.Attributes.NonNestedOuterClassAttribute("org.bouncycastle.pqc.jcajce.provider.ntruplus.NTRUPlusCipherSpi")]
    public class dof : NTRUPlusCipherSpi {
        /// <summary>
        /// The algorithm is chosen by the name "NTRU+", not by a parameter-set object. The Throws
        /// attribute lists NoSuchAlgorithmException as the checked exception Java callers must
        /// handle when constructing this class.
        /// </summary>
        [global::IKVM.Attributes.ThrowsAttribute(new string[] { "java.security.NoSuchAlgorithmException" })]
        public dof() : base("NTRU+") { }

        /// <summary>
        /// NameSig ties this member to index 0 and the descriptor (Ljava.lang.String;)V, one string
        /// in and nothing out. Because new hides rather than overrides, a call through a
        /// NTRUPlusCipherSpi reference binds to the base member. That gives the same result, since
        /// this body only forwards.
        /// </summary>
        [global::IKVM.Attributes.NameSigAttribute("<accessstub>0|engineSetMode", "(Ljava.lang.String;)V")]
        [global::IKVM.Attributes.HideFromJavaAttribute((global::IKVM.Attributes.HideFromJavaFlags)14)]
        new protected internal void engineSetMode(string a0) { base.engineSetMode(a0); }
        /// <summary>
        /// Hidden from Java, so it is reachable only from .NET code. It passes the mode string to
        /// the same base method as the stub above.
        /// </summary>
        [global::IKVM.Attributes.HideFromJavaAttribute]
        protected internal void afhl(string param0) { base.engineSetMode(param0); }

        /// <summary>
        /// Descriptor (Ljava.lang.String;)V. The padding name goes to the base unchanged, so
        /// accepting or rejecting it is decided there.
        /// </summary>
        [global::IKVM.Attributes.NameSigAttribute("<accessstub>1|engineSetPadding", "(Ljava.lang.String;)V")]
        [global::IKVM.Attributes.HideFromJavaAttribute((global::IKVM.Attributes.HideFromJavaFlags)14)]
        new protected internal void engineSetPadding(string a0) { base.engineSetPadding(a0); }
        /// <summary>
        /// A .NET-only twin of engineSetPadding. Keep both bodies calling the same base method so
        /// the two entry points cannot drift apart.
        /// </summary>
        [global::IKVM.Attributes.HideFromJavaAttribute]
        protected internal void afhm(string param0) { base.engineSetPadding(param0); }

        /// <summary>
        /// Descriptor (Ljava.security.Key;)I, a key in and an int size out. The size is computed
        /// entirely by the base, and a null key is handed on as is.
        /// </summary>
        [global::IKVM.Attributes.NameSigAttribute("<accessstub>2|engineGetKeySize", "(Ljava.security.Key;)I")]
        [global::IKVM.Attributes.HideFromJavaAttribute((global::IKVM.Attributes.HideFromJavaFlags)14)]
        new protected internal int engineGetKeySize(global::java.security.Key a0) { return base.engineGetKeySize(a0); }
        /// <summary>
        /// Returns the same base key size as engineGetKeySize, reachable only from .NET code.
        /// </summary>
        [global::IKVM.Attributes.HideFromJavaAttribute]
        protected internal int afhn(global::java.security.Key param0) { return base.engineGetKeySize(param0); }

        /// <summary>
        /// Descriptor ()I. With no arguments, the block size is whatever the base reports.
        /// </summary>
        [global::IKVM.Attributes.NameSigAttribute("<accessstub>3|engineGetBlockSize", "()I")]
        [global::IKVM.Attributes.HideFromJavaAttribute((global::IKVM.Attributes.HideFromJavaFlags)14)]
        new protected internal int engineGetBlockSize() { return base.engineGetBlockSize(); }
        [global::IKVM.Attributes.HideFromJavaAttribute]
        protected internal int afho() { return base.engineGetBlockSize(); }

        /// <summary>
        /// Descriptor (I)I. The input length is forwarded untouched, so any limits on it, such as
        /// negative values, are enforced only by the base.
        /// </summary>
        [global::IKVM.Attributes.NameSigAttribute("<accessstub>4|engineGetOutputSize", "(I)I")]
        [global::IKVM.Attributes.HideFromJavaAttribute((global::IKVM.Attributes.HideFromJavaFlags)14)]
        new protected internal int engineGetOutputSize(int a0) { return base.engineGetOutputSize(a0); }
        [global::IKVM.Attributes.HideFromJavaAttribute]
        protected internal int afhp(int param0) { return base.engineGetOutputSize(param0); }

        /// <summary>
        /// Descriptor ()[B. This method makes no copy of its own, so the caller receives exactly
        /// the reference the base returns.
        /// </summary>
        [global::IKVM.Attributes.NameSigAttribute("<accessstub>5|engineGetIV", "()[B")]
        [global::IKVM.Attributes.HideFromJavaAttribute((global::IKVM.Attributes.HideFromJavaFlags)14)]
        new protected internal byte[] engineGetIV() { return base.engineGetIV(); }
        [global::IKVM.Attributes.HideFromJavaAttribute]
        protected internal byte[] afhq() { return base.engineGetIV(); }

        /// <summary>
        /// Whatever the base returns, including null, reaches the caller unchanged.
        /// </summary>
        [global::IKVM.Attributes.NameSigAttribute("<accessstub>6|engineGetParameters", "()Ljava.security.AlgorithmParameters;")]
        [global::IKVM.Attributes.HideFromJavaAttribute((global::IKVM.Attributes.HideFromJavaFlags)14)]
        new protected internal java.security.AlgorithmParameters engineGetParameters() { return base.engineGetParameters(); }
        [global::IKVM.Attributes.HideFromJavaAttribute]
        protected internal java.security.AlgorithmParameters afhr() { return base.engineGetParameters(); }

        /// <summary>
        /// The three-argument init, with descriptor
        /// (ILjava.security.Key;Ljava.security.SecureRandom;)V. Arguments follow CipherSpi order:
        /// operation mode, key, random source.
        /// </summary>
        [global::IKVM.Attributes.NameSigAttribute("<accessstub>7|engineInit", "(ILjava.security.Key;Ljava.security.SecureRandom;)V")]
        [global::IKVM.Attributes.HideFromJavaAttribute((global::IKVM.Attributes.HideFromJavaFlags)14)]
        new protected internal void engineInit(int a0, global::java.security.Key a1, global::java.security.SecureRandom a2) { base.engineInit(a0, a1, a2); }
        [global::IKVM.Attributes.HideFromJavaAttribute]
        protected internal void afhs(int param0, global::java.security.Key param1, global::java.security.SecureRandom param2) { base.engineInit(param0, param1, param2); }

        /// <summary>
        /// The third argument is an AlgorithmParameterSpec. It differs from the AlgorithmParameters
        /// overload below only in that slot, so a bare null there is ambiguous in C# and needs a
        /// cast.
        /// </summary>
        [global::IKVM.Attributes.NameSigAttribute("<accessstub>8|engineInit", "(ILjava.security.Key;Ljava.security.spec.AlgorithmParameterSpec;Ljava.security.SecureRandom;)V")]
        [global::IKVM.Attributes.HideFromJavaAttribute((global::IKVM.Attributes.HideFromJavaFlags)14)]
        new protected internal void engineInit(int a0, global::java.security.Key a1, global::java.security.spec.AlgorithmParameterSpec a2, global::java.security.SecureRandom a3) { base.engineInit(a0, a1, a2, a3); }
        [global::IKVM.Attributes.HideFromJavaAttribute]
        protected internal void afht(int param0, global::java.security.Key param1, global::java.security.spec.AlgorithmParameterSpec param2, global::java.security.SecureRandom param3) { base.engineInit(param0, param1, param2, param3); }

        /// <summary>
        /// Stub index 9, the AlgorithmParameters variant of init. Like the other two init forms, it
        /// returns nothing and forwards all four arguments.
        /// </summary>
        [global::IKVM.Attributes.NameSigAttribute("<accessstub>9|engineInit", "(ILjava.security.Key;Ljava.security.AlgorithmParameters;Ljava.security.SecureRandom;)V")]
        [global::IKVM.Attributes.HideFromJavaAttribute((global::IKVM.Attributes.HideFromJavaFlags)14)]
        new protected internal void engineInit(int a0, global::java.security.Key a1, global::java.security.AlgorithmParameters a2, global::java.security.SecureRandom a3) { base.engineInit(a0, a1, a2, a3); }
        [global::IKVM.Attributes.HideFromJavaAttribute]
        protected internal void afhu(int param0, global::java.security.Key param1, global::java.security.AlgorithmParameters param2, global::java.security.SecureRandom param3) { base.engineInit(param0, param1, param2, param3); }

        /// <summary>
        /// Descriptor ([BII)[B. Input array, offset and length go to the base unchecked, and the
        /// returned bytes come straight back.
        /// </summary>
        [global::IKVM.Attributes.NameSigAttribute("<accessstub>10|engineUpdate", "([BII)[B")]
        [global::IKVM.Attributes.HideFromJavaAttribute((global::IKVM.Attributes.HideFromJavaFlags)14)]
        new protected internal byte[] engineUpdate(byte[] a0, int a1, int a2) { return base.engineUpdate(a0, a1, a2); }
        [global::IKVM.Attributes.HideFromJavaAttribute]
        protected internal byte[] afhv(byte[] param0, int param1, int param2) { return base.engineUpdate(param0, param1, param2); }

        /// <summary>
        /// Descriptor ([BII[BI)I. Input array, input offset, input length, output array and output
        /// offset. Per the CipherSpi contract, the int result is the number of bytes stored in the
        /// output.
        /// </summary>
        [global::IKVM.Attributes.NameSigAttribute("<accessstub>11|engineUpdate", "([BII[BI)I")]
        [global::IKVM.Attributes.HideFromJavaAttribute((global::IKVM.Attributes.HideFromJavaFlags)14)]
        new protected internal int engineUpdate(byte[] a0, int a1, int a2, byte[] a3, int a4) { return base.engineUpdate(a0, a1, a2, a3, a4); }
        [global::IKVM.Attributes.HideFromJavaAttribute]
        protected internal int afhw(byte[] param0, int param1, int param2, byte[] param3, int param4) { return base.engineUpdate(param0, param1, param2, param3, param4); }

        /// <summary>
        /// The final step of an operation, taking the last input slice and returning the resulting
        /// bytes from the base.
        /// </summary>
        [global::IKVM.Attributes.NameSigAttribute("<accessstub>12|engineDoFinal", "([BII)[B")]
        [global::IKVM.Attributes.HideFromJavaAttribute((global::IKVM.Attributes.HideFromJavaFlags)14)]
        new protected internal byte[] engineDoFinal(byte[] a0, int a1, int a2) { return base.engineDoFinal(a0, a1, a2); }
        [global::IKVM.Attributes.HideFromJavaAttribute]
        protected internal byte[] afhx(byte[] param0, int param1, int param2) { return base.engineDoFinal(param0, param1, param2); }

        /// <summary>
        /// The five-argument final form writes into the caller's output array at the given offset.
        /// Its int result comes back unchanged.
        /// </summary>
        [global::IKVM.Attributes.NameSigAttribute("<accessstub>13|engineDoFinal", "([BII[BI)I")]
        [global::IKVM.Attributes.HideFromJavaAttribute((global::IKVM.Attributes.HideFromJavaFlags)14)]
        new protected internal int engineDoFinal(byte[] a0, int a1, int a2, byte[] a3, int a4) { return base.engineDoFinal(a0, a1, a2, a3, a4); }
        [global::IKVM.Attributes.HideFromJavaAttribute]
        protected internal int afhy(byte[] param0, int param1, int param2, byte[] param3, int param4) { return base.engineDoFinal(param0, param1, param2, param3, param4); }

        /// <summary>
        /// Descriptor (Ljava.security.Key;)[B. Takes the key to wrap and returns the wrapped bytes
        /// produced by the base.
        /// </summary>
        [global::IKVM.Attributes.NameSigAttribute("<accessstub>14|engineWrap", "(Ljava.security.Key;)[B")]
        [global::IKVM.Attributes.HideFromJavaAttribute((global::IKVM.Attributes.HideFromJavaFlags)14)]
        new protected internal byte[] engineWrap(global::java.security.Key a0) { return base.engineWrap(a0); }
        [global::IKVM.Attributes.HideFromJavaAttribute]
        protected internal byte[] afhz(global::java.security.Key param0) { return base.engineWrap(param0); }

        /// <summary>
        /// Descriptor ([BLjava.lang.String;I)Ljava.security.Key;. Arguments are the wrapped bytes,
        /// the algorithm name and the key type int, in CipherSpi order.
        /// </summary>
        [global::IKVM.Attributes.NameSigAttribute("<accessstub>15|engineUnwrap", "([BLjava.lang.String;I)Ljava.security.Key;")]
        [global::IKVM.Attributes.HideFromJavaAttribute((global::IKVM.Attributes.HideFromJavaFlags)14)]
        new protected internal global::java.security.Key engineUnwrap(byte[] a0, string a1, int a2) { return base.engineUnwrap(a0, a1, a2); }
        /// <summary>
        /// Hidden from Java, this performs the same unwrap through the base with identical
        /// arguments.
        /// </summary>
        [global::IKVM.Attributes.HideFromJavaAttribute]
        protected internal global::java.security.Key afia(byte[] param0, string param1, int param2) { return base.engineUnwrap(param0, param1, param2); }
    }
}
