/*
 * Binds the NTRU+ cipher to the ntruplus_kem_768 parameter set, handing that NTRUPlusParameters
 * value to the NTRUPlusCipherSpi constructor. Every engine method is redeclared with new and
 * forwards to the same base method with the same arguments. A matching method hidden from Java
 * repeats each call for .NET callers. No fields exist, so all state and any required order of
 * init, update and final calls belong to the base class.
 */
using System;
using java.security;
using java.security.spec;
using NTRUPlusParameters = org.bouncycastle.pqc.crypto.ntruplus.NTRUPlusParameters;

namespace org.bouncycastle.pqc.jcajce.provider.ntruplus
{
    /// <summary>
    /// NonNestedOuterClass records NTRUPlusCipherSpi as the outer class in the Java view, although
    /// in C# this is a top-level subclass of it.
    /// </summary>
    [global::IKVM.Attributes.SourceFileAttribute(null)]
    [global::IKVM.Attributes.NonNestedOuterClassAttribute("org.bouncycastle.pqc.jcajce.provider.ntruplus.NTRUPlusCipherSpi")]
    public class doh : NTRUPlusCipherSpi
    {
        /// <summary>
        /// The constructor selects ntruplus_kem_768 permanently for the instance. It declares no
        /// Throws attribute, so no checked exception is listed for Java callers.
        /// </summary>
        public doh() : base(NTRUPlusParameters.ntruplus_kem_768) { }

        /// <summary>
        /// NameSig gives index 0 and the descriptor (Ljava.lang.String;)V. Since new hides the base
        /// member, calls through a NTRUPlusCipherSpi reference skip this stub, with the same effect
        /// because it only forwards.
        /// </summary>
        [global::IKVM.Attributes.NameSigAttribute("<accessstub>0|engineSetMode", "(Ljava.lang.String;)V")]
        [global::IKVM.Attributes.HideFromJavaAttribute((global::IKVM.Attributes.HideFromJavaFlags)14)]
        new protected internal void engineSetMode(string a0) { base.engineSetMode(a0); }
        /// <summary>
        /// Reachable only from .NET code, this passes the mode string to the same base method.
        /// </summary>
        [global::IKVM.Attributes.HideFromJavaAttribute]
        protected internal void afir(string param0) { base.engineSetMode(param0); }

        /// <summary>
        /// Descriptor (Ljava.lang.String;)V. The padding name is not inspected here, and any
        /// failure comes from the base.
        /// </summary>
        [global::IKVM.Attributes.NameSigAttribute("<accessstub>1|engineSetPadding", "(Ljava.lang.String;)V")]
        [global::IKVM.Attributes.HideFromJavaAttribute((global::IKVM.Attributes.HideFromJavaFlags)14)]
        new protected internal void engineSetPadding(string a0) { base.engineSetPadding(a0); }
        /// <summary>
        /// The twin of engineSetPadding. Both must keep calling the same base method to stay
        /// equivalent.
        /// </summary>
        [global::IKVM.Attributes.HideFromJavaAttribute]
        protected internal void afis(string param0) { base.engineSetPadding(param0); }

        /// <summary>
        /// Descriptor (Ljava.security.Key;)I. The key is handed on as given, and the int result is
        /// the base's.
        /// </summary>
        [global::IKVM.Attributes.NameSigAttribute("<accessstub>2|engineGetKeySize", "(Ljava.security.Key;)I")]
        [global::IKVM.Attributes.HideFromJavaAttribute((global::IKVM.Attributes.HideFromJavaFlags)14)]
        new protected internal int engineGetKeySize(global::java.security.Key a0) { return base.engineGetKeySize(a0); }
        /// <summary>
        /// The same key-size call as engineGetKeySize, hidden from Java.
        /// </summary>
        [global::IKVM.Attributes.HideFromJavaAttribute]
        protected internal int afit(global::java.security.Key param0) { return base.engineGetKeySize(param0); }

        /// <summary>
        /// Descriptor ()I. The block size reported for this ntruplus_kem_768 instance comes
        /// entirely from the base.
        /// </summary>
        [global::IKVM.Attributes.NameSigAttribute("<accessstub>3|engineGetBlockSize", "()I")]
        [global::IKVM.Attributes.HideFromJavaAttribute((global::IKVM.Attributes.HideFromJavaFlags)14)]
        new protected internal int engineGetBlockSize() { return base.engineGetBlockSize(); }
        [global::IKVM.Attributes.HideFromJavaAttribute]
        protected internal int afiu() { return base.engineGetBlockSize(); }

        /// <summary>
        /// Descriptor (I)I. The input length is not bounded here, so edge values such as zero go to
        /// the base unchanged.
        /// </summary>
        [global::IKVM.Attributes.NameSigAttribute("<accessstub>4|engineGetOutputSize", "(I)I")]
        [global::IKVM.Attributes.HideFromJavaAttribute((global::IKVM.Attributes.HideFromJavaFlags)14)]
        new protected internal int engineGetOutputSize(int a0) { return base.engineGetOutputSize(a0); }
        [global::IKVM.Attributes.HideFromJavaAttribute]
        protected internal int afiv(int param0) { return base.engineGetOutputSize(param0); }

        /// <summary>
        /// Descriptor ()[B. No copy is made in this method, so the caller gets the base's reference
        /// as returned.
        /// </summary>
        [global::IKVM.Attributes.NameSigAttribute("<accessstub>5|engineGetIV", "()[B")]
        [global::IKVM.Attributes.HideFromJavaAttribute((global::IKVM.Attributes.HideFromJavaFlags)14)]
        new protected internal byte[] engineGetIV() { return base.engineGetIV(); }
        [global::IKVM.Attributes.HideFromJavaAttribute]
        protected internal byte[] afiw() { return base.engineGetIV(); }

        /// <summary>
        /// Passes back the base's AlgorithmParameters, null included.
        /// </summary>
        [global::IKVM.Attributes.NameSigAttribute("<accessstub>6|engineGetParameters", "()Ljava.security.AlgorithmParameters;")]
        [global::IKVM.Attributes.HideFromJavaAttribute((global::IKVM.Attributes.HideFromJavaFlags)14)]
        new protected internal global::java.security.AlgorithmParameters engineGetParameters() { return base.engineGetParameters(); }
        [global::IKVM.Attributes.HideFromJavaAttribute]
        protected internal global::java.security.AlgorithmParameters afix() { return base.engineGetParameters(); }

        /// <summary>
        /// Descriptor (ILjava.security.Key;Ljava.security.SecureRandom;)V. Mode, key and random
        /// source are forwarded in CipherSpi order.
        /// </summary>
        [global::IKVM.Attributes.NameSigAttribute("<accessstub>7|engineInit", "(ILjava.security.Key;Ljava.security.SecureRandom;)V")]
        [global::IKVM.Attributes.HideFromJavaAttribute((global::IKVM.Attributes.HideFromJavaFlags)14)]
        new protected internal void engineInit(int a0, global::java.security.Key a1, global::java.security.SecureRandom a2) { base.engineInit(a0, a1, a2); }
        [global::IKVM.Attributes.HideFromJavaAttribute]
        protected internal void afiy(int param0, global::java.security.Key param1, global::java.security.SecureRandom param2) { base.engineInit(param0, param1, param2); }

        /// <summary>
        /// Differs from the index 9 overload only in the type of the third argument. In C#, passing
        /// null there requires a cast to choose between AlgorithmParameterSpec and
        /// AlgorithmParameters.
        /// </summary>
        [global::IKVM.Attributes.NameSigAttribute("<accessstub>8|engineInit", "(ILjava.security.Key;Ljava.security.spec.AlgorithmParameterSpec;Ljava.security.SecureRandom;)V")]
        [global::IKVM.Attributes.HideFromJavaAttribute((global::IKVM.Attributes.HideFromJavaFlags)14)]
        new protected internal void engineInit(int a0, global::java.security.Key a1, global::java.security.spec.AlgorithmParameterSpec a2, global::java.security.SecureRandom a3) { base.engineInit(a0, a1, a2, a3); }
        [global::IKVM.Attributes.HideFromJavaAttribute]
        protected internal void afiz(int param0, global::java.security.Key param1, global::java.security.spec.AlgorithmParameterSpec param2, global::java.security.SecureRandom param3) { base.engineInit(param0, param1, param2, param3); }

        /// <summary>
        /// The AlgorithmParameters form of init, forwarding all four arguments and returning
        /// nothing.
        /// </summary>
        [global::IKVM.Attributes.NameSigAttribute("<accessstub>9|engineInit", "(ILjava.security.Key;Ljava.security.AlgorithmParameters;Ljava.security.SecureRandom;)V")]
        [global::IKVM.Attributes.HideFromJavaAttribute((global::IKVM.Attributes.HideFromJavaFlags)14)]
        new protected internal void engineInit(int a0, global::java.security.Key a1, global::java.security.AlgorithmParameters a2, global::java.security.SecureRandom a3) { base.engineInit(a0, a1, a2, a3); }
        [global::IKVM.Attributes.HideFromJavaAttribute]
        protected internal void afja(int param0, global::java.security.Key param1, global::java.security.AlgorithmParameters param2, global::java.security.SecureRandom param3) { base.engineInit(param0, param1, param2, param3); }

        /// <summary>
        /// Descriptor ([BII)[B. Input array, offset and length go to the base unchecked, and its
        /// bytes are returned directly.
        /// </summary>
        [global::IKVM.Attributes.NameSigAttribute("<accessstub>10|engineUpdate", "([BII)[B")]
        [global::IKVM.Attributes.HideFromJavaAttribute((global::IKVM.Attributes.HideFromJavaFlags)14)]
        new protected internal byte[] engineUpdate(byte[] a0, int a1, int a2) { return base.engineUpdate(a0, a1, a2); }
        [global::IKVM.Attributes.HideFromJavaAttribute]
        protected internal byte[] afjb(byte[] param0, int param1, int param2) { return base.engineUpdate(param0, param1, param2); }

        /// <summary>
        /// Descriptor ([BII[BI)I. Input, input offset, input length, output array, output offset.
        /// The result is the number of bytes the base wrote, per the CipherSpi contract.
        /// </summary>
        [global::IKVM.Attributes.NameSigAttribute("<accessstub>11|engineUpdate", "([BII[BI)I")]
        [global::IKVM.Attributes.HideFromJavaAttribute((global::IKVM.Attributes.HideFromJavaFlags)14)]
        new protected internal int engineUpdate(byte[] a0, int a1, int a2, byte[] a3, int a4) { return base.engineUpdate(a0, a1, a2, a3, a4); }
        [global::IKVM.Attributes.HideFromJavaAttribute]
        protected internal int afjc(byte[] param0, int param1, int param2, byte[] param3, int param4) { return base.engineUpdate(param0, param1, param2, param3, param4); }

        /// <summary>
        /// Completes the operation in the base using the final input slice and returns its bytes.
        /// </summary>
        [global::IKVM.Attributes.NameSigAttribute("<accessstub>12|engineDoFinal", "([BII)[B")]
        [global::IKVM.Attributes.HideFromJavaAttribute((global::IKVM.Attributes.HideFromJavaFlags)14)]
        new protected internal byte[] engineDoFinal(byte[] a0, int a1, int a2) { return base.engineDoFinal(a0, a1, a2); }
        [global::IKVM.Attributes.HideFromJavaAttribute]
        protected internal byte[] afjd(byte[] param0, int param1, int param2) { return base.engineDoFinal(param0, param1, param2); }

        /// <summary>
        /// The five-argument final form. It fills the caller's output array from the given offset
        /// and returns the base's byte count.
        /// </summary>
        [global::IKVM.Attributes.NameSigAttribute("<accessstub>13|engineDoFinal", "([BII[BI)I")]
        [global::IKVM.Attributes.HideFromJavaAttribute((global::IKVM.Attributes.HideFromJavaFlags)14)]
        new protected internal int engineDoFinal(byte[] a0, int a1, int a2, byte[] a3, int a4) { return base.engineDoFinal(a0, a1, a2, a3, a4); }
        [global::IKVM.Attributes.HideFromJavaAttribute]
        protected internal int afje(byte[] param0, int param1, int param2, byte[] param3, int param4) { return base.engineDoFinal(param0, param1, param2, param3, param4); }

        /// <summary>
        /// Descriptor (Ljava.security.Key;)[B. The wrapped bytes are whatever the base produces for
        /// the given key.
        /// </summary>
        [global::IKVM.Attributes.NameSigAttribute("<accessstub>14|engineWrap", "(Ljava.security.Key;)[B")]
        [global::IKVM.Attributes.HideFromJavaAttribute((global::IKVM.Attributes.HideFromJavaFlags)14)]
        new protected internal byte[] engineWrap(global::java.security.Key a0) { return base.engineWrap(a0); }
        [global::IKVM.Attributes.HideFromJavaAttribute]
        protected internal byte[] afjf(global::java.security.Key param0) { return base.engineWrap(param0); }

        /// <summary>
        /// Descriptor ([BLjava.lang.String;I)Ljava.security.Key;. Arguments are the wrapped bytes,
        /// the algorithm name and the key type int, in CipherSpi order.
        /// </summary>
        [global::IKVM.Attributes.NameSigAttribute("<accessstub>15|engineUnwrap", "([BLjava.lang.String;I)Ljava.security.Key;")]
        [global::IKVM.Attributes.HideFromJavaAttribute((global::IKVM.Attributes.HideFromJavaFlags)14)]
        new protected internal global::java.security.Key engineUnwrap(byte[] a0, string a1, int a2) { return base.engineUnwrap(a0, a1, a2); }
        /// <summary>
        /// A .NET-only copy of engineUnwrap with the same three arguments and the same base call.
        /// </summary>
        [global::IKVM.Attributes.HideFromJavaAttribute]
        protected internal global::java.security.Key afjg(byte[] param0, string param1, int param2) { return base.engineUnwrap(param0, param1, param2); }
    }
}
