/*
 * Fixes SmaugTCipherSpi to the smaugt_modet parameter set and exposes its engine methods in pairs.
 * There are sixteen pairs, one per CipherSpi engine method. In each pair, a hiding method declared
 * with new casts this to SmaugTCipherSpi and calls the same-named method, and a baseEngine method
 * calls base directly. The hiding methods take the normal call path through SmaugTCipherSpi, while
 * the baseEngine methods always reach the SmaugTCipherSpi implementation without virtual dispatch.
 * No member holds state of its own; all behaviour comes from the base class.
 */
namespace org.bouncycastle.pqc.jcajce.provider.smaugt
{
	[global::IKVM.Attributes.NonNestedOuterClassAttribute("org.bouncycastle.pqc.jcajce.provider.smaugt.SmaugTCipherSpi")]
	[global::IKVM.Attributes.SourceFileAttribute(null)]
	public class dor : org.bouncycastle.pqc.jcajce.provider.smaugt.SmaugTCipherSpi
	{
		/// <summary>
		/// Only the parameter set is chosen here; everything else about the cipher is left to
		/// SmaugTCipherSpi.
		/// </summary>
		public dor() : base(org.bouncycastle.pqc.crypto.smaugt.SmaugTParameters.smaugt_modet)
		{
		}
		
		/// <summary>
		/// The cast to SmaugTCipherSpi keeps this call from binding to this same hiding method and
		/// recursing. It resolves to the base member, or to an override of it if that member is
		/// virtual.
		/// </summary>
		[global::IKVM.Attributes.NameSigAttribute("<accessstub>0|engineSetMode", "(Ljava.lang.String;)V")]
		[global::IKVM.Attributes.HideFromJavaAttribute((global::IKVM.Attributes.HideFromJavaFlags)14)]
		protected internal new void engineSetMode(string arg0)
		{
			((org.bouncycastle.pqc.jcajce.provider.smaugt.SmaugTCipherSpi)this).engineSetMode(arg0);
		}
		
		/// <summary>
		/// A call through base is never virtual in C#, so this always runs SmaugTCipherSpi's own
		/// version even if an override exists further down. Every baseEngine method below works the
		/// same way.
		/// </summary>
		[global::IKVM.Attributes.HideFromJavaAttribute]
		protected internal void baseEngineSetMode(string arg0)
		{
			base.engineSetMode(arg0);
		}
		
		/// <summary>
		/// Passes the padding name to the base class unchanged; any rejection of an unknown name
		/// comes from there.
		/// </summary>
		[global::IKVM.Attributes.NameSigAttribute("<accessstub>1|engineSetPadding", "(Ljava.lang.String;)V")]
		[global::IKVM.Attributes.HideFromJavaAttribute((global::IKVM.Attributes.HideFromJavaFlags)14)]
		protected internal new void engineSetPadding(string arg0)
		{
			((org.bouncycastle.pqc.jcajce.provider.smaugt.SmaugTCipherSpi)this).engineSetPadding(arg0);
		}
		
		[global::IKVM.Attributes.HideFromJavaAttribute]
		protected internal void baseEngineSetPadding(string arg0)
		{
			base.engineSetPadding(arg0);
		}
		
		/// <summary>
		/// The result, and any exception for a key the base cannot size, come from SmaugTCipherSpi.
		/// </summary>
		[global::IKVM.Attributes.NameSigAttribute("<accessstub>2|engineGetKeySize", "(Ljava.security.Key;)I")]
		[global::IKVM.Attributes.HideFromJavaAttribute((global::IKVM.Attributes.HideFromJavaFlags)14)]
		protected internal new int engineGetKeySize(java.security.Key arg0)
		{
			return ((org.bouncycastle.pqc.jcajce.provider.smaugt.SmaugTCipherSpi)this).engineGetKeySize(arg0);
		}
		
		[global::IKVM.Attributes.HideFromJavaAttribute]
		protected internal int baseEngineGetKeySize(java.security.Key arg0)
		{
			return base.engineGetKeySize(arg0);
		}
		
		/// <summary>
		/// Returns whatever block size SmaugTCipherSpi reports; dor keeps no size of its own.
		/// </summary>
		[global::IKVM.Attributes.NameSigAttribute("<accessstub>3|engineGetBlockSize", "()I")]
		[global::IKVM.Attributes.HideFromJavaAttribute((global::IKVM.Attributes.HideFromJavaFlags)14)]
		protected internal new int engineGetBlockSize()
		{
			return ((org.bouncycastle.pqc.jcajce.provider.smaugt.SmaugTCipherSpi)this).engineGetBlockSize();
		}
		
		[global::IKVM.Attributes.HideFromJavaAttribute]
		protected internal int baseEngineGetBlockSize()
		{
			return base.engineGetBlockSize();
		}
		
		/// <summary>
		/// The argument is an input length in bytes; the returned output bound comes from
		/// SmaugTCipherSpi.
		/// </summary>
		[global::IKVM.Attributes.NameSigAttribute("<accessstub>4|engineGetOutputSize", "(I)I")]
		[global::IKVM.Attributes.HideFromJavaAttribute((global::IKVM.Attributes.HideFromJavaFlags)14)]
		protected internal new int engineGetOutputSize(int arg0)
		{
			return ((org.bouncycastle.pqc.jcajce.provider.smaugt.SmaugTCipherSpi)this).engineGetOutputSize(arg0);
		}
		
		[global::IKVM.Attributes.HideFromJavaAttribute]
		protected internal int baseEngineGetOutputSize(int arg0)
		{
			return base.engineGetOutputSize(arg0);
		}
		
		/// <summary>
		/// engineGetIV and engineGetParameters return the base class's results unchanged; nothing
		/// is copied or cached in this class.
		/// </summary>
		[global::IKVM.Attributes.NameSigAttribute("<accessstub>5|engineGetIV", "()[B")]
		[global::IKVM.Attributes.HideFromJavaAttribute((global::IKVM.Attributes.HideFromJavaFlags)14)]
		protected internal new byte[] engineGetIV()
		{
			return ((org.bouncycastle.pqc.jcajce.provider.smaugt.SmaugTCipherSpi)this).engineGetIV();
		}
		
		[global::IKVM.Attributes.HideFromJavaAttribute]
		protected internal byte[] baseEngineGetIV()
		{
			return base.engineGetIV();
		}
		
		[global::IKVM.Attributes.NameSigAttribute("<accessstub>6|engineGetParameters", "()Ljava.security.AlgorithmParameters;")]
		[global::IKVM.Attributes.HideFromJavaAttribute((global::IKVM.Attributes.HideFromJavaFlags)14)]
		protected internal new java.security.AlgorithmParameters engineGetParameters()
		{
			return ((org.bouncycastle.pqc.jcajce.provider.smaugt.SmaugTCipherSpi)this).engineGetParameters();
		}
		
		[global::IKVM.Attributes.HideFromJavaAttribute]
		protected internal java.security.AlgorithmParameters baseEngineGetParameters()
		{
			return base.engineGetParameters();
		}
		
		/// <summary>
		/// First of three engineInit forms: the operation mode, the key and the random source go to
		/// the base unchanged, in that order.
		/// </summary>
		[global::IKVM.Attributes.NameSigAttribute("<accessstub>7|engineInit", "(ILjava.security.Key;Ljava.security.SecureRandom;)V")]
		[global::IKVM.Attributes.HideFromJavaAttribute((global::IKVM.Attributes.HideFromJavaFlags)14)]
		protected internal new void engineInit(int arg0, java.security.Key arg1, java.security.SecureRandom arg2)
		{
			((org.bouncycastle.pqc.jcajce.provider.smaugt.SmaugTCipherSpi)this).engineInit(arg0, arg1, arg2);
		}
		
		[global::IKVM.Attributes.HideFromJavaAttribute]
		protected internal void baseEngineInit(int arg0, java.security.Key arg1, java.security.SecureRandom arg2)
		{
			base.engineInit(arg0, arg1, arg2);
		}
		
		/// <summary>
		/// Second form adds an AlgorithmParameterSpec between the key and the random source.
		/// </summary>
		[global::IKVM.Attributes.NameSigAttribute("<accessstub>8|engineInit", "(ILjava.security.Key;Ljava.security.spec.AlgorithmParameterSpec;Ljava.security.SecureRandom;)V")]
		[global::IKVM.Attributes.HideFromJavaAttribute((global::IKVM.Attributes.HideFromJavaFlags)14)]
		protected internal new void engineInit(int arg0, java.security.Key arg1, java.security.spec.AlgorithmParameterSpec arg2, java.security.SecureRandom arg3)
		{
			((org.bouncycastle.pqc.jcajce.provider.smaugt.SmaugTCipherSpi)this).engineInit(arg0, arg1, arg2, arg3);
		}
		
		[global::IKVM.Attributes.HideFromJavaAttribute]
		protected internal void baseEngineInit(int arg0, java.security.Key arg1, java.security.spec.AlgorithmParameterSpec arg2, java.security.SecureRandom arg3)
		{
			base.engineInit(arg0, arg1, arg2, arg3);
		}
		
		/// <summary>
		/// Third form takes an AlgorithmParameters object instead of a spec. Which of the three a
		/// Cipher.init call reaches depends on the arguments given to it.
		/// </summary>
		[global::IKVM.Attributes.NameSigAttribute("<accessstub>9|engineInit", "(ILjava.security.Key;Ljava.security.AlgorithmParameters;Ljava.security.SecureRandom;)V")]
		[global::IKVM.Attributes.HideFromJavaAttribute((global::IKVM.Attributes.HideFromJavaFlags)14)]
		protected internal new void engineInit(int arg0, java.security.Key arg1, java.security.AlgorithmParameters arg2, java.security.SecureRandom arg3)
		{
			((org.bouncycastle.pqc.jcajce.provider.smaugt.SmaugTCipherSpi)this).engineInit(arg0, arg1, arg2, arg3);
		}
		
		[global::IKVM.Attributes.HideFromJavaAttribute]
		protected internal void baseEngineInit(int arg0, java.security.Key arg1, java.security.AlgorithmParameters arg2, java.security.SecureRandom arg3)
		{
			base.engineInit(arg0, arg1, arg2, arg3);
		}
		
		/// <summary>
		/// Takes an input array, offset and length, and returns the output array the base produces
		/// for that slice.
		/// </summary>
		[global::IKVM.Attributes.NameSigAttribute("<accessstub>10|engineUpdate", "([BII)[B")]
		[global::IKVM.Attributes.HideFromJavaAttribute((global::IKVM.Attributes.HideFromJavaFlags)14)]
		protected internal new byte[] engineUpdate(byte[] arg0, int arg1, int arg2)
		{
			return ((org.bouncycastle.pqc.jcajce.provider.smaugt.SmaugTCipherSpi)this).engineUpdate(arg0, arg1, arg2);
		}
		
		[global::IKVM.Attributes.HideFromJavaAttribute]
		protected internal byte[] baseEngineUpdate(byte[] arg0, int arg1, int arg2)
		{
			return base.engineUpdate(arg0, arg1, arg2);
		}
		
		/// <summary>
		/// Output-buffer form: writes into the output array from the given output offset and
		/// returns the number of bytes the base stored there.
		/// </summary>
		[global::IKVM.Attributes.NameSigAttribute("<accessstub>11|engineUpdate", "([BII[BI)I")]
		[global::IKVM.Attributes.HideFromJavaAttribute((global::IKVM.Attributes.HideFromJavaFlags)14)]
		protected internal new int engineUpdate(byte[] arg0, int arg1, int arg2, byte[] arg3, int arg4)
		{
			return ((org.bouncycastle.pqc.jcajce.provider.smaugt.SmaugTCipherSpi)this).engineUpdate(arg0, arg1, arg2, arg3, arg4);
		}
		
		[global::IKVM.Attributes.HideFromJavaAttribute]
		protected internal int baseEngineUpdate(byte[] arg0, int arg1, int arg2, byte[] arg3, int arg4)
		{
			return base.engineUpdate(arg0, arg1, arg2, arg3, arg4);
		}
		
		/// <summary>
		/// Finishes the operation on the given input slice and returns the base's final output
		/// array.
		/// </summary>
		[global::IKVM.Attributes.NameSigAttribute("<accessstub>12|engineDoFinal", "([BII)[B")]
		[global::IKVM.Attributes.HideFromJavaAttribute((global::IKVM.Attributes.HideFromJavaFlags)14)]
		protected internal new byte[] engineDoFinal(byte[] arg0, int arg1, int arg2)
		{
			return ((org.bouncycastle.pqc.jcajce.provider.smaugt.SmaugTCipherSpi)this).engineDoFinal(arg0, arg1, arg2);
		}
		
		[global::IKVM.Attributes.HideFromJavaAttribute]
		protected internal byte[] baseEngineDoFinal(byte[] arg0, int arg1, int arg2)
		{
			return base.engineDoFinal(arg0, arg1, arg2);
		}
		
		/// <summary>
		/// Output-buffer form of engineDoFinal; the return value is the byte count written from the
		/// output offset.
		/// </summary>
		[global::IKVM.Attributes.NameSigAttribute("<accessstub>13|engineDoFinal", "([BII[BI)I")]
		[global::IKVM.Attributes.HideFromJavaAttribute((global::IKVM.Attributes.HideFromJavaFlags)14)]
		protected internal new int engineDoFinal(byte[] arg0, int arg1, int arg2, byte[] arg3, int arg4)
		{
			return ((org.bouncycastle.pqc.jcajce.provider.smaugt.SmaugTCipherSpi)this).engineDoFinal(arg0, arg1, arg2, arg3, arg4);
		}
		
		[global::IKVM.Attributes.HideFromJavaAttribute]
		protected internal int baseEngineDoFinal(byte[] arg0, int arg1, int arg2, byte[] arg3, int arg4)
		{
			return base.engineDoFinal(arg0, arg1, arg2, arg3, arg4);
		}
		
		/// <summary>
		/// Wraps the given key using the state this cipher was initialised with; the wrapped bytes
		/// come from SmaugTCipherSpi.
		/// </summary>
		[global::IKVM.Attributes.NameSigAttribute("<accessstub>14|engineWrap", "(Ljava.security.Key;)[B")]
		[global::IKVM.Attributes.HideFromJavaAttribute((global::IKVM.Attributes.HideFromJavaFlags)14)]
		protected internal new byte[] engineWrap(java.security.Key arg0)
		{
			return ((org.bouncycastle.pqc.jcajce.provider.smaugt.SmaugTCipherSpi)this).engineWrap(arg0);
		}
		
		[global::IKVM.Attributes.HideFromJavaAttribute]
		protected internal byte[] baseEngineWrap(java.security.Key arg0)
		{
			return base.engineWrap(arg0);
		}
		
		/// <summary>
		/// Arguments are the wrapped bytes, the algorithm name for the recovered key and the key
		/// type constant; the recovered key comes from SmaugTCipherSpi.
		/// </summary>
		[global::IKVM.Attributes.NameSigAttribute("<accessstub>15|engineUnwrap", "([BLjava.lang.String;I)Ljava.security.Key;")]
		[global::IKVM.Attributes.HideFromJavaAttribute((global::IKVM.Attributes.HideFromJavaFlags)14)]
		protected internal new java.security.Key engineUnwrap(byte[] arg0, string arg1, int arg2)
		{
			return ((org.bouncycastle.pqc.jcajce.provider.smaugt.SmaugTCipherSpi)this).engineUnwrap(arg0, arg1, arg2);
		}
		
		/// <summary>
		/// Last of the direct base calls; like the others, it skips any override of engineUnwrap in
		/// a class derived from this one.
		/// </summary>
		[global::IKVM.Attributes.HideFromJavaAttribute]
		protected internal java.security.Key baseEngineUnwrap(byte[] arg0, string arg1, int arg2)
		{
			return base.engineUnwrap(arg0, arg1, arg2);
		}
	}
}
