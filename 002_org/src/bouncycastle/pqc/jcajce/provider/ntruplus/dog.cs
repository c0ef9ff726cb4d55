/*
 * Binds the NTRU+ cipher to the ntruplus_kem_1152 parameter set by passing that NTRUPlusParameters
 * value to the NTRUPlusCipherSpi constructor. Apart from the constructor, the class only relays
 * calls. Each engine method is redeclared with new and forwards its arguments to the base, and a
 * second copy hidden from Java makes the identical call for .NET callers. Nothing is stored here,
 * so state and call order live in the base class.
 */
using System;
using java.security;
using java.security.spec;
using NTRUPlusParameters = org.bouncycastle.pqc.crypto.ntruplus.NTRUPlusParameters;

namespace org.bouncycastle.pqc.jcajce.provider.ntruplus
{
    /// <summary>
    /// NonNestedOuterClass names NTRUPlusCipherSpi as the outer class for the Java view, while the
    /// C# type is top-level and simply inherits from it.
    /// </summary>
    [global::IKVM.Attributes.SourceFileAttribute(null)]
    [global::IKVM.Attributes.NonNestedOuterClassAttribute("org.bouncycastle.pqc.jcajce.provider.ntruplus.NTRUPlusCipherSpi")]
    public class dog : NTRUPlusCipherSpi
    {
        /// <summary>
        /// The parameter set is fixed at construction and cannot be changed through this class. No
        /// Throws attribute is present, so Java callers see no checked exception from this
        /// constructor.
        /// </summary>
        public dog() : base(NTRUPlusParameters.ntruplus_kem_1152) { }

        /// <summary>
        /// NameSig gives index 0 and the descriptor (Ljava.lang.String;)V. With new, a call made
        /// through a base-typed reference reaches the base directly, which is equivalent because
        /// this body only forwards.
        /// </summary>
        [global::IKVM.Attributes.NameSigAttribute("<accessstub>0|engineSetMode", "(Ljava.lang.String;)V")]
        [global::IKVM.Attributes.HideFromJavaAttribute((global::IKVM.Attributes.HideFromJavaFlags)14)]
        new protected internal void engineSetMode(string a0) { base.engineSetMode(a0); }
        /// <summary>
        /// The .NET-only copy of engineSetMode. It is hidden from Java and makes the same base
        /// call.
        /// </summary>
        [global::IKVM.Attributes.HideFromJavaAttribute]
        protected internal void afib(string param0) { base.engineSetMode(param0); }

        /// <summary>
        /// Descriptor (Ljava.lang.String;)V. The padding name is checked, if at all, by the base.
        /// </summary>
        [global::IKVM.Attributes.NameSigAttribute("<accessstub>1|engineSetPadding", "(Ljava.lang.String;)V")]
        [global::IKVM.Attributes.HideFromJavaAttribute((global::IKVM.Attributes.HideFromJavaFlags)14)]
        new protected internal void engineSetPadding(string a0) { base.engineSetPadding(a0); }
        /// <summary>
        /// Keep this twin and engineSetPadding pointing at the same base method so both paths
        /// behave alike.
        /// </summary>
        [global::IKVM.Attributes.HideFromJavaAttribute]
        protected internal void afic(string param0) { base.engineSetPadding(param0); }

        /// <summary>
        /// Descriptor (Ljava.security.Key;)I. The key goes through as given, including null, and
        /// the int comes from the base.
        /// </summary>
        [global::IKVM.Attributes.NameSigAttribute("<accessstub>2|engineGetKeySize", "(Ljava.security.Key;)I")]
        [global::IKVM.Attributes.HideFromJavaAttribute((global::IKVM.Attributes.HideFromJavaFlags)14)]
        new protected internal int engineGetKeySize(global::java.security.Key a0) { return base.engineGetKeySize(a0); }
        /// <summary>
        /// The same key-size query as engineGetKeySize, visible only to .NET code.
        /// </summary>
        [global::IKVM.Attributes.HideFromJavaAttribute]
        protected internal int afid(global::java.security.Key param0) { return base.engineGetKeySize(param0); }

        /// <summary>
        /// Descriptor ()I. The block size is reported by the base for the ntruplus_kem_1152
        /// instance.
        /// </summary>
        [global::IKVM.Attributes.NameSigAttribute("<accessstub>3|engineGetBlockSize", "()I")]
        [global::IKVM.Attributes.HideFromJavaAttribute((global::IKVM.Attributes.HideFromJavaFlags)14)]
        new protected internal int engineGetBlockSize() { return base.engineGetBlockSize(); }
        [global::IKVM.Attributes.HideFromJavaAttribute]
        protected internal int afie() { return base.engineGetBlockSize(); }

        /// <summary>
        /// Descriptor (I)I. No range check on the input length is done here, so zero or negative
        /// values reach the base as passed.
        /// </summary>
        [global::IKVM.Attributes.NameSigAttribute("<accessstub>4|engineGetOutputSize", "(I)I")]
        [global::IKVM.Attributes.HideFromJavaAttribute((global::IKVM.Attributes.HideFromJavaFlags)14)]
        new protected internal int engineGetOutputSize(int a0) { return base.engineGetOutputSize(a0); }
        [global::IKVM.Attributes.HideFromJavaAttribute]
        protected internal int afif(int param0) { return base.engineGetOutputSize(param0); }

        /// <summary>
        /// Descriptor ()[B. No copy is made in this method, and the base's returned reference, null
        /// or not, goes straight to the caller.
        /// </summary>
        [global::IKVM.Attributes.NameSigAttribute("<accessstub>5|engineGetIV", "()[B")]
        [global::IKVM.Attributes.HideFromJavaAttribute((global::IKVM.Attributes.HideFromJavaFlags)14)]
        new protected internal byte[] engineGetIV() { return base.engineGetIV(); }
        [global::IKVM.Attributes.HideFromJavaAttribute]
        protected internal byte[] afig() { return base.engineGetIV(); }

        /// <summary>
        /// Returns the base's AlgorithmParameters unchanged.
        /// </summary>
        [global::IKVM.Attributes.NameSigAttribute("<accessstub>6|engineGetParameters", "()Ljava.security.AlgorithmParameters;")]
        [global::IKVM.Attributes.HideFromJavaAttribute((global::IKVM.Attributes.HideFromJavaFlags)14)]
        new protected internal global::java.security.AlgorithmParameters engineGetParameters() { return base.engineGetParameters(); }
        [global::IKVM.Attributes.HideFromJavaAttribute]
        protected internal global::java.security.AlgorithmParameters afih() { return base.engineGetParameters(); }

        /// <summary>
        /// Descriptor (ILjava.security.Key;Ljava.security.SecureRandom;)V. Operation mode, key and
        /// random source are forwarded in CipherSpi order.
        /// </summary>
        [global::IKVM.Attributes.NameSigAttribute("<accessstub>7|engineInit", "(ILjava.security.Key;Ljava.security.SecureRandom;)V")]
        [global::IKVM.Attributes.HideFromJavaAttribute((global::IKVM.Attributes.HideFromJavaFlags)14)]
        new protected internal void engineInit(int a0, global::java.security.Key a1, global::java.security.SecureRandom a2) { base.engineInit(a0, a1, a2); }
        [global::IKVM.Attributes.HideFromJavaAttribute]
        protected internal void afii(int param0, global::java.security.Key param1, global::java.security.SecureRandom param2) { base.engineInit(param0, param1, param2); }

        /// <summary>
        /// This overload and the AlgorithmParameters one at index 9 share every slot except the
        /// third. A null literal there does not compile in C# without a cast to pick one.
        /// </summary>
        [global::IKVM.Attributes.NameSigAttribute("<accessstub>8|engineInit", "(ILjava.security.Key;Ljava.security.spec.AlgorithmParameterSpec;Ljava.security.SecureRandom;)V")]
        [global::IKVM.Attributes.HideFromJavaAttribute((global::IKVM.Attributes.HideFromJavaFlags)14)]
        new protected internal void engineInit(int a0, global::java.security.Key a1, global::java.security.spec.AlgorithmParameterSpec a2, global::java.security.SecureRandom a3) { base.engineInit(a0, a1, a2, a3); }
        [global::IKVM.Attributes.HideFromJavaAttribute]
        protected internal void afij(int param0, global::java.security.Key param1, global::java.security.spec.AlgorithmParameterSpec param2, global::java.security.SecureRandom param3) { base.engineInit(param0, param1, param2, param3); }

        /// <summary>
        /// The AlgorithmParameters form of init. All four arguments reach the base unchanged and
        /// nothing is returned.
        /// </summary>
        [global::IKVM.Attributes.NameSigAttribute("<accessstub>9|engineInit", "(ILjava.security.Key;Ljava.security.AlgorithmParameters;Ljava.security.SecureRandom;)V")]
        [global::IKVM.Attributes.HideFromJavaAttribute((global::IKVM.Attributes.HideFromJavaFlags)14)]
        new protected internal void engineInit(int a0, global::java.security.Key a1, global::java.security.AlgorithmParameters a2, global::java.security.SecureRandom a3) { base.engineInit(a0, a1, a2, a3); }
        [global::IKVM.Attributes.HideFromJavaAttribute]
        protected internal void afik(int param0, global::java.security.Key param1, global::java.security.AlgorithmParameters param2, global::java.security.SecureRandom param3) { base.engineInit(param0, param1, param2, param3); }

        /// <summary>
        /// Descriptor ([BII)[B. Array, offset and length are not validated here, and the base's
        /// output bytes are returned directly.
        /// </summary>
        [global::IKVM.Attributes.NameSigAttribute("<accessstub>10|engineUpdate", "([BII)[B")]
        [global::IKVM.Attributes.HideFromJavaAttribute((global::IKVM.Attributes.HideFromJavaFlags)14)]
        new protected internal byte[] engineUpdate(byte[] a0, int a1, int a2) { return base.engineUpdate(a0, a1, a2); }
        [global::IKVM.Attributes.HideFromJavaAttribute]
        protected internal byte[] afil(byte[] param0, int param1, int param2) { return base.engineUpdate(param0, param1, param2); }

        /// <summary>
        /// Descriptor ([BII[BI)I. Input array, input offset, input length, output array, output
        /// offset. The int is the count of bytes the base stored, per the CipherSpi contract.
        /// </summary>
        [global::IKVM.Attributes.NameSigAttribute("<accessstub>11|engineUpdate", "([BII[BI)I")]
        [global::IKVM.Attributes.HideFromJavaAttribute((global::IKVM.Attributes.HideFromJavaFlags)14)]
        new protected internal int engineUpdate(byte[] a0, int a1, int a2, byte[] a3, int a4) { return base.engineUpdate(a0, a1, a2, a3, a4); }
        [global::IKVM.Attributes.HideFromJavaAttribute]
        protected internal int afim(byte[] param0, int param1, int param2, byte[] param3, int param4) { return base.engineUpdate(param0, param1, param2, param3, param4); }

        /// <summary>
        /// Ends the operation in the base with the last input slice and returns the resulting
        /// bytes.
        /// </summary>
        [global::IKVM.Attributes.NameSigAttribute("<accessstub>12|engineDoFinal", "([BII)[B")]
        [global::IKVM.Attributes.HideFromJavaAttribute((global::IKVM.Attributes.HideFromJavaFlags)14)]
        new protected internal byte[] engineDoFinal(byte[] a0, int a1, int a2) { return base.engineDoFinal(a0, a1, a2); }
        [global::IKVM.Attributes.HideFromJavaAttribute]
        protected internal byte[] afin(byte[] param0, int param1, int param2) { return base.engineDoFinal(param0, param1, param2); }

        /// <summary>
        /// The five-argument final form. Output goes into the caller's array at the given offset,
        /// and the count comes back unchanged.
        /// </summary>
        [global::IKVM.Attributes.NameSigAttribute("<accessstub>13|engineDoFinal", "([BII[BI)I")]
        [global::IKVM.Attributes.HideFromJavaAttribute((global::IKVM.Attributes.HideFromJavaFlags)14)]
        new protected internal int engineDoFinal(byte[] a0, int a1, int a2, byte[] a3, int a4) { return base.engineDoFinal(a0, a1, a2, a3, a4); }
        [global::IKVM.Attributes.HideFromJavaAttribute]
        protected internal int afio(byte[] param0, int param1, int param2, byte[] param3, int param4) { return base.engineDoFinal(param0, param1, param2, param3, param4); }

        /// <summary>
        /// Descriptor (Ljava.security.Key;)[B. Returns the wrapped form of the key as produced by
        /// the base.
        /// </summary>
        [global::IKVM.Attributes.NameSigAttribute("<accessstub>14|engineWrap", "(Ljava.security.Key;)[B")]
        [global::IKVM.Attributes.HideFromJavaAttribute((global::IKVM.Attributes.HideFromJavaFlags)14)]
        new protected internal byte[] engineWrap(global::java.security.Key a0) { return base.engineWrap(a0); }
        [global::IKVM.Attributes.HideFromJavaAttribute]
        protected internal byte[] afip(global::java.security.Key param0) { return base.engineWrap(param0); }

        /// <summary>
        /// Descriptor ([BLjava.lang.String;I)Ljava.security.Key;. Arguments are the wrapped bytes,
        /// the algorithm name and the key type int.
        /// </summary>
        [global::IKVM.Attributes.NameSigAttribute("<accessstub>15|engineUnwrap", "([BLjava.lang.String;I)Ljava.security.Key;")]
        [global::IKVM.Attributes.HideFromJavaAttribute((global::IKVM.Attributes.HideFromJavaFlags)14)]
        new protected internal global::java.security.Key engineUnwrap(byte[] a0, string a1, int a2) { return base.engineUnwrap(a0, a1, a2); }
        /// <summary>
        /// The .NET-only twin of engineUnwrap, forwarding the same three arguments.
        /// </summary>
        [global::IKVM.Attributes.HideFromJavaAttribute]
        protected internal global::java.security.Key afiq(byte[] param0, string param1, int param2) { return base.engineUnwrap(param0, param1, param2); }
    }
}
