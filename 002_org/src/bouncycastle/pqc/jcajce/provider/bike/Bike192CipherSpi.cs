/*
 * Ties a BIKE cipher to the bike192 parameter set and re-exposes sixteen inherited engine methods.
 * Each hiding stub casts this to BIKECipherSpi and passes its arguments on unchanged, so the call
 * binds to the inherited member and not back to the stub. Each paired CallBase method reaches the
 * same member through base access. No fields live here: key, mode and buffered input sit in
 * BIKECipherSpi, so any order required among init, update and doFinal comes from there.
 */
namespace org.bouncycastle.pqc.jcajce.provider.bike
{
	/// <summary>
	/// Names BIKECipherSpi as the Java-side enclosing class; in C# this type stands at namespace
	/// level and only inherits from it.
	/// </summary>
	[IKVM.Attributes.NonNestedOuterClassAttribute("org.bouncycastle.pqc.jcajce.provider.bike.BIKECipherSpi")]
	[IKVM.Attributes.SourceFileAttribute(null)]
	public class Bike192CipherSpi : BIKECipherSpi
	{
		/// <summary>
		/// Every instance passes BIKEParameters.bike192 to the base constructor, and since the
		/// constructor takes no arguments, no other parameter set can be chosen through this type.
		/// </summary>
		public Bike192CipherSpi() : base(org.bouncycastle.pqc.legacy.bike.BIKEParameters.bike192)
		{
		}
		
		/// <summary>
		/// The flags hide this stub from Java reflection, stack walks and stack traces. The cast
		/// stops recursion: an unqualified call would bind to this hiding method and loop until the
		/// stack overflows.
		/// </summary>
		[IKVM.Attributes.HideFromJavaAttribute(IKVM.Attributes.HideFromJavaFlags.Reflection | IKVM.Attributes.HideFromJavaFlags.StackWalk | IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		[IKVM.Attributes.NameSigAttribute("<accessstub>0|engineSetMode", "(Ljava.lang.String;)V")]
		protected internal new void engineSetMode(System.String arg0)
		{
			((BIKECipherSpi)this).engineSetMode(arg0);
		}
		
		/// <summary>
		/// Base access runs BIKECipherSpi's implementation directly, whereas the cast call above
		/// follows normal dispatch if that member is virtual.
		/// </summary>
		[IKVM.Attributes.HideFromJavaAttribute]
		protected internal void CallBaseEngineSetMode(System.String arg0)
		{
			base.engineSetMode(arg0);
		}
		
		/// <summary>
		/// Descriptor (Ljava.lang.String;)V reads as one String argument and no result, which
		/// matches the C# signature of this forwarding stub.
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
		/// Under the CipherSpi contract arg0 is the input length, and it passes through untouched,
		/// so zero or negative lengths get whatever treatment the base gives them.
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
		/// Relays the base's parameter object; this class builds none of its own for bike192.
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
		/// First of three engineInit overloads, stubs 7 to 9, which differ only in the third
		/// argument: none, an AlgorithmParameterSpec or an AlgorithmParameters. Under the CipherSpi
		/// contract the leading int is a Cipher operation mode.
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
		/// Overload 8 hands the AlgorithmParameterSpec in arg2 over without looking at it, so the
		/// base alone decides whether a null or unfamiliar spec is accepted.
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
		/// Overload 9 swaps the spec for an AlgorithmParameters object; the argument order stays
		/// mode, key, parameters, randomness.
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
		/// Descriptor ([BII)[B takes an input array, an offset and a length, and returns a new
		/// array. For example, arg1 = 4 with arg2 = 10 hands bytes 4 through 13 of arg0 to the
		/// base.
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
		/// Writes into arg3 from index arg4 and returns the byte count, per the CipherSpi contract,
		/// so arg3 must be sized in advance, for instance with engineGetOutputSize.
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
		/// Final step that returns an array; it reads offset and length like the three-argument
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
		/// Final step into a caller-supplied array; offsets and the returned count read as in the
		/// five-argument engineUpdate.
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
		/// Hands a Key to the base and returns the wrapped bytes, per descriptor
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
		/// Under the CipherSpi contract, arg0 holds the wrapped bytes, arg1 the algorithm name for
		/// the rebuilt key and arg2 a Cipher key type constant.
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
