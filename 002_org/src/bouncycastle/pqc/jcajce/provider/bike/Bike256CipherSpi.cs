/*
 * Binds a BIKE cipher to the bike256 parameter set; apart from the constructor, the class only
 * re-exposes sixteen inherited engine methods. Every hiding stub casts this to BIKECipherSpi and
 * passes its arguments through unchanged, so the call binds to the inherited member and not to the
 * stub itself. Each CallBase partner reaches that member with base access. The class keeps no
 * state of its own, so BIKECipherSpi holds key, mode and buffered data and sets any order needed
 * among init, update and doFinal.
 */
namespace org.bouncycastle.pqc.jcajce.provider.bike
{
	/// <summary>
	/// BIKECipherSpi is recorded as the enclosing class for Java, though here the type is declared
	/// at namespace level and only derives from it.
	/// </summary>
	[IKVM.Attributes.NonNestedOuterClassAttribute("org.bouncycastle.pqc.jcajce.provider.bike.BIKECipherSpi")]
	[IKVM.Attributes.SourceFileAttribute(null)]
	public class Bike256CipherSpi : BIKECipherSpi
	{
		/// <summary>
		/// Fixes BIKEParameters.bike256 for each instance; the parameterless constructor leaves
		/// callers no way to choose another set through this type.
		/// </summary>
		public Bike256CipherSpi() : base(org.bouncycastle.pqc.legacy.bike.BIKEParameters.bike256)
		{
		}
		
		/// <summary>
		/// HideFromJava keeps the stub out of Java reflection, stack walks and stack traces.
		/// Without the cast to BIKECipherSpi the call would resolve to this same hiding method and
		/// recurse until the stack overflows.
		/// </summary>
		[IKVM.Attributes.HideFromJavaAttribute(IKVM.Attributes.HideFromJavaFlags.Reflection | IKVM.Attributes.HideFromJavaFlags.StackWalk | IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		[IKVM.Attributes.NameSigAttribute("<accessstub>0|engineSetMode", "(Ljava.lang.String;)V")]
		protected internal new void engineSetMode(System.String arg0)
		{
			((BIKECipherSpi)this).engineSetMode(arg0);
		}
		
		/// <summary>
		/// base.engineSetMode calls the BIKECipherSpi implementation non-virtually; the stub's cast
		/// call instead follows ordinary dispatch when the member is virtual.
		/// </summary>
		[IKVM.Attributes.HideFromJavaAttribute]
		protected internal void CallBaseEngineSetMode(System.String arg0)
		{
			base.engineSetMode(arg0);
		}
		
		/// <summary>
		/// The padding name is forwarded unchanged; descriptor (Ljava.lang.String;)V means a String
		/// parameter and a void return.
		/// </summary>
		[IKVM.Attributes.HideFromJavaAttribute(IKVM.Attributes.HideFromJavaFlags.Reflection | IKVM.Attributes.HideFromJavaFlags.StackWalk | IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		[IKVM.Attributes.NameSigAttribute("<accessstub>1|engineSetPadding", "(Ljava.lang.String;)V")]
		protected internal new void engineSetPadding(System.String arg0)
		{
			((BIKECipherSpi)this).engineSetPadding(arg0);
		}
		
		[IKVM.Attributes.HideFromJavaAttribute]
		protected internal void CallBaseEngineSetPadding(System.String arg0)
		{
			base.engineSetPadding(arg0);
		}
		
		[IKVM.Attributes.HideFromJavaAttribute(IKVM.Attributes.HideFromJavaFlags.Reflection | IKVM.Attributes.HideFromJavaFlags.StackWalk | IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		[IKVM.Attributes.NameSigAttribute("<accessstub>2|engineGetKeySize", "(Ljava.security.Key;)I")]
		protected internal new int engineGetKeySize(java.security.Key arg0)
		{
			return ((BIKECipherSpi)this).engineGetKeySize(arg0);
		}
		
		[IKVM.Attributes.HideFromJavaAttribute]
		protected internal int CallBaseEngineGetKeySize(java.security.Key arg0)
		{
			return base.engineGetKeySize(arg0);
		}
		
		[IKVM.Attributes.HideFromJavaAttribute(IKVM.Attributes.HideFromJavaFlags.Reflection | IKVM.Attributes.HideFromJavaFlags.StackWalk | IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		[IKVM.Attributes.NameSigAttribute("<accessstub>3|engineGetBlockSize", "()I")]
		protected internal new int engineGetBlockSize()
		{
			return ((BIKECipherSpi)this).engineGetBlockSize();
		}
		
		[IKVM.Attributes.HideFromJavaAttribute]
		protected internal int CallBaseEngineGetBlockSize()
		{
			return base.engineGetBlockSize();
		}
		
		/// <summary>
		/// Under the CipherSpi contract the int passed in is the input length. It is not checked
		/// here, so zero or negative values are the base's concern.
		/// </summary>
		[IKVM.Attributes.HideFromJavaAttribute(IKVM.Attributes.HideFromJavaFlags.Reflection | IKVM.Attributes.HideFromJavaFlags.StackWalk | IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		[IKVM.Attributes.NameSigAttribute("<accessstub>4|engineGetOutputSize", "(I)I")]
		protected internal new int engineGetOutputSize(int arg0)
		{
			return ((BIKECipherSpi)this).engineGetOutputSize(arg0);
		}
		
		[IKVM.Attributes.HideFromJavaAttribute]
		protected internal int CallBaseEngineGetOutputSize(int arg0)
		{
			return base.engineGetOutputSize(arg0);
		}
		
		[IKVM.Attributes.HideFromJavaAttribute(IKVM.Attributes.HideFromJavaFlags.Reflection | IKVM.Attributes.HideFromJavaFlags.StackWalk | IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		[IKVM.Attributes.NameSigAttribute("<accessstub>5|engineGetIV", "()[B")]
		protected internal new byte[] engineGetIV()
		{
			return ((BIKECipherSpi)this).engineGetIV();
		}
		
		[IKVM.Attributes.HideFromJavaAttribute]
		protected internal byte[] CallBaseEngineGetIV()
		{
			return base.engineGetIV();
		}
		
		/// <summary>
		/// Returns the parameter object from the base as it is; none is built here for bike256.
		/// </summary>
		[IKVM.Attributes.HideFromJavaAttribute(IKVM.Attributes.HideFromJavaFlags.Reflection | IKVM.Attributes.HideFromJavaFlags.StackWalk | IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		[IKVM.Attributes.NameSigAttribute("<accessstub>6|engineGetParameters", "()Ljava.security.AlgorithmParameters;")]
		protected internal new java.security.AlgorithmParameters engineGetParameters()
		{
			return ((BIKECipherSpi)this).engineGetParameters();
		}
		
		[IKVM.Attributes.HideFromJavaAttribute]
		protected internal java.security.AlgorithmParameters CallBaseEngineGetParameters()
		{
			return base.engineGetParameters();
		}
		
		/// <summary>
		/// Stubs 7, 8 and 9 are the engineInit overloads, alike except for the third argument:
		/// absent, an AlgorithmParameterSpec or an AlgorithmParameters. In the CipherSpi contract
		/// arg0 is a Cipher operation mode.
		/// </summary>
		[IKVM.Attributes.HideFromJavaAttribute(IKVM.Attributes.HideFromJavaFlags.Reflection | IKVM.Attributes.HideFromJavaFlags.StackWalk | IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		[IKVM.Attributes.NameSigAttribute("<accessstub>7|engineInit", "(ILjava.security.Key;Ljava.security.SecureRandom;)V")]
		protected internal new void engineInit(int arg0, java.security.Key arg1, java.security.SecureRandom arg2)
		{
			((BIKECipherSpi)this).engineInit(arg0, arg1, arg2);
		}
		
		[IKVM.Attributes.HideFromJavaAttribute]
		protected internal void CallBaseEngineInit(int arg0, java.security.Key arg1, java.security.SecureRandom arg2)
		{
			base.engineInit(arg0, arg1, arg2);
		}
		
		/// <summary>
		/// arg2 is forwarded without inspection, so acceptance of a null or unknown spec rests with
		/// the base.
		/// </summary>
		[IKVM.Attributes.HideFromJavaAttribute(IKVM.Attributes.HideFromJavaFlags.Reflection | IKVM.Attributes.HideFromJavaFlags.StackWalk | IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		[IKVM.Attributes.NameSigAttribute("<accessstub>8|engineInit", "(ILjava.security.Key;Ljava.security.spec.AlgorithmParameterSpec;Ljava.security.SecureRandom;)V")]
		protected internal new void engineInit(int arg0, java.security.Key arg1, java.security.spec.AlgorithmParameterSpec arg2, java.security.SecureRandom arg3)
		{
			((BIKECipherSpi)this).engineInit(arg0, arg1, arg2, arg3);
		}
		
		[IKVM.Attributes.HideFromJavaAttribute]
		protected internal void CallBaseEngineInit(int arg0, java.security.Key arg1, java.security.spec.AlgorithmParameterSpec arg2, java.security.SecureRandom arg3)
		{
			base.engineInit(arg0, arg1, arg2, arg3);
		}
		
		/// <summary>
		/// Same argument order as overload 8, with an AlgorithmParameters object in place of the
		/// spec.
		/// </summary>
		[IKVM.Attributes.HideFromJavaAttribute(IKVM.Attributes.HideFromJavaFlags.Reflection | IKVM.Attributes.HideFromJavaFlags.StackWalk | IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		[IKVM.Attributes.NameSigAttribute("<accessstub>9|engineInit", "(ILjava.security.Key;Ljava.security.AlgorithmParameters;Ljava.security.SecureRandom;)V")]
		protected internal new void engineInit(int arg0, java.security.Key arg1, java.security.AlgorithmParameters arg2, java.security.SecureRandom arg3)
		{
			((BIKECipherSpi)this).engineInit(arg0, arg1, arg2, arg3);
		}
		
		[IKVM.Attributes.HideFromJavaAttribute]
		protected internal void CallBaseEngineInit(int arg0, java.security.Key arg1, java.security.AlgorithmParameters arg2, java.security.SecureRandom arg3)
		{
			base.engineInit(arg0, arg1, arg2, arg3);
		}
		
		/// <summary>
		/// Descriptor ([BII)[B means an array, an offset and a length go in and a new array comes
		/// out. For example, arg1 = 0 and arg2 = 32 pass the first 32 bytes of arg0 to the base.
		/// </summary>
		[IKVM.Attributes.HideFromJavaAttribute(IKVM.Attributes.HideFromJavaFlags.Reflection | IKVM.Attributes.HideFromJavaFlags.StackWalk | IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		[IKVM.Attributes.NameSigAttribute("<accessstub>10|engineUpdate", "([BII)[B")]
		protected internal new byte[] engineUpdate(byte[] arg0, int arg1, int arg2)
		{
			return ((BIKECipherSpi)this).engineUpdate(arg0, arg1, arg2);
		}
		
		[IKVM.Attributes.HideFromJavaAttribute]
		protected internal byte[] CallBaseEngineUpdate(byte[] arg0, int arg1, int arg2)
		{
			return base.engineUpdate(arg0, arg1, arg2);
		}
		
		/// <summary>
		/// Output goes into arg3 starting at arg4, and the return value counts the bytes written,
		/// per the CipherSpi contract. arg3 needs enough room beforehand, which engineGetOutputSize
		/// can estimate.
		/// </summary>
		[IKVM.Attributes.HideFromJavaAttribute(IKVM.Attributes.HideFromJavaFlags.Reflection | IKVM.Attributes.HideFromJavaFlags.StackWalk | IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		[IKVM.Attributes.NameSigAttribute("<accessstub>11|engineUpdate", "([BII[BI)I")]
		protected internal new int engineUpdate(byte[] arg0, int arg1, int arg2, byte[] arg3, int arg4)
		{
			return ((BIKECipherSpi)this).engineUpdate(arg0, arg1, arg2, arg3, arg4);
		}
		
		[IKVM.Attributes.HideFromJavaAttribute]
		protected internal int CallBaseEngineUpdate(byte[] arg0, int arg1, int arg2, byte[] arg3, int arg4)
		{
			return base.engineUpdate(arg0, arg1, arg2, arg3, arg4);
		}
		
		/// <summary>
		/// Final step that returns a fresh array; offset and length read as in the three-argument
		/// engineUpdate.
		/// </summary>
		[IKVM.Attributes.HideFromJavaAttribute(IKVM.Attributes.HideFromJavaFlags.Reflection | IKVM.Attributes.HideFromJavaFlags.StackWalk | IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		[IKVM.Attributes.NameSigAttribute("<accessstub>12|engineDoFinal", "([BII)[B")]
		protected internal new byte[] engineDoFinal(byte[] arg0, int arg1, int arg2)
		{
			return ((BIKECipherSpi)this).engineDoFinal(arg0, arg1, arg2);
		}
		
		[IKVM.Attributes.HideFromJavaAttribute]
		protected internal byte[] CallBaseEngineDoFinal(byte[] arg0, int arg1, int arg2)
		{
			return base.engineDoFinal(arg0, arg1, arg2);
		}
		
		/// <summary>
		/// Final step into a caller array, returning the count as the five-argument engineUpdate
		/// does.
		/// </summary>
		[IKVM.Attributes.HideFromJavaAttribute(IKVM.Attributes.HideFromJavaFlags.Reflection | IKVM.Attributes.HideFromJavaFlags.StackWalk | IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		[IKVM.Attributes.NameSigAttribute("<accessstub>13|engineDoFinal", "([BII[BI)I")]
		protected internal new int engineDoFinal(byte[] arg0, int arg1, int arg2, byte[] arg3, int arg4)
		{
			return ((BIKECipherSpi)this).engineDoFinal(arg0, arg1, arg2, arg3, arg4);
		}
		
		[IKVM.Attributes.HideFromJavaAttribute]
		protected internal int CallBaseEngineDoFinal(byte[] arg0, int arg1, int arg2, byte[] arg3, int arg4)
		{
			return base.engineDoFinal(arg0, arg1, arg2, arg3, arg4);
		}
		
		/// <summary>
		/// Passes a Key to the base and returns the wrapped bytes, per descriptor
		/// (Ljava.security.Key;)[B.
		/// </summary>
		[IKVM.Attributes.HideFromJavaAttribute(IKVM.Attributes.HideFromJavaFlags.Reflection | IKVM.Attributes.HideFromJavaFlags.StackWalk | IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		[IKVM.Attributes.NameSigAttribute("<accessstub>14|engineWrap", "(Ljava.security.Key;)[B")]
		protected internal new byte[] engineWrap(java.security.Key arg0)
		{
			return ((BIKECipherSpi)this).engineWrap(arg0);
		}
		
		[IKVM.Attributes.HideFromJavaAttribute]
		protected internal byte[] CallBaseEngineWrap(java.security.Key arg0)
		{
			return base.engineWrap(arg0);
		}
		
		/// <summary>
		/// In CipherSpi terms, arg0 is the wrapped data, arg1 the algorithm name for the recovered
		/// key and arg2 a Cipher key type constant.
		/// </summary>
		[IKVM.Attributes.HideFromJavaAttribute(IKVM.Attributes.HideFromJavaFlags.Reflection | IKVM.Attributes.HideFromJavaFlags.StackWalk | IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		[IKVM.Attributes.NameSigAttribute("<accessstub>15|engineUnwrap", "([BLjava.lang.String;I)Ljava.security.Key;")]
		protected internal new java.security.Key engineUnwrap(byte[] arg0, System.String arg1, int arg2)
		{
			return ((BIKECipherSpi)this).engineUnwrap(arg0, arg1, arg2);
		}
		
		[IKVM.Attributes.HideFromJavaAttribute]
		protected internal java.security.Key CallBaseEngineUnwrap(byte[] arg0, System.String arg1, int arg2)
		{
			return base.engineUnwrap(arg0, arg1, arg2);
		}
	}
}
