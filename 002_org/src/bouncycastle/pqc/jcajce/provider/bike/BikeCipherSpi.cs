/*
 * Sets up a BIKE cipher under the plain algorithm name rather than a fixed parameter set, and
 * re-exposes sixteen inherited engine methods. Each hiding stub casts this to BIKECipherSpi and
 * forwards its arguments untouched, which binds the call to the inherited member instead of to
 * itself. Each CallBase method reaches the same member through base access. This type declares no
 * fields, so BIKECipherSpi keeps key, mode and buffered input and decides any order required among
 * init, update and doFinal.
 */
namespace org.bouncycastle.pqc.jcajce.provider.bike
{
	/// <summary>
	/// Records BIKECipherSpi as the Java-side outer class. This type's name differs from its base
	/// only in letter case, and C# treats them as distinct types in the same namespace.
	/// </summary>
	[IKVM.Attributes.NonNestedOuterClassAttribute("org.bouncycastle.pqc.jcajce.provider.bike.BIKECipherSpi")]
	[IKVM.Attributes.SourceFileAttribute(null)]
	public class BikeCipherSpi : BIKECipherSpi
	{
		/// <summary>
		/// The Throws attribute tells Java callers that construction can raise
		/// NoSuchAlgorithmException. The base receives the name "BIKE" rather than a BIKEParameters
		/// value, unlike the bike192 and bike256 classes.
		/// </summary>
		[IKVM.Attributes.ThrowsAttribute(new string[] { "java.security.NoSuchAlgorithmException" })]
		public BikeCipherSpi() : base("BIKE")
		{
		}
		
		/// <summary>
		/// The flags hide this stub from Java reflection, stack walks and stack traces. The cast
		/// binds the call to the BIKECipherSpi member; left unqualified, the call would pick this
		/// hiding method and recurse until the stack overflows.
		/// </summary>
		[IKVM.Attributes.HideFromJavaAttribute(IKVM.Attributes.HideFromJavaFlags.Reflection | IKVM.Attributes.HideFromJavaFlags.StackWalk | IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		[IKVM.Attributes.NameSigAttribute("<accessstub>0|engineSetMode", "(Ljava.lang.String;)V")]
		protected internal new void engineSetMode(System.String arg0)
		{
			((BIKECipherSpi)this).engineSetMode(arg0);
		}
		
		/// <summary>
		/// Base access always runs BIKECipherSpi's own engineSetMode, whereas the stub's cast call
		/// uses ordinary dispatch if that member is virtual.
		/// </summary>
		[IKVM.Attributes.HideFromJavaAttribute]
		protected internal void CallBaseEngineSetMode(System.String arg0)
		{
			base.engineSetMode(arg0);
		}
		
		/// <summary>
		/// Descriptor (Ljava.lang.String;)V means one String in and nothing back, matching this
		/// stub's C# signature.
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
		/// Under the CipherSpi contract arg0 is the input length. It is passed on unchecked, so the
		/// base decides how zero or negative values are handled.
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
		
		/// <summary>
		/// Descriptor ()[B means a byte array result; the array the base returns is handed back
		/// with no copy made in this stub.
		/// </summary>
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
		/// The parameter object comes straight from the base; this class constructs none.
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
		/// The engineInit overloads occupy stubs 7 to 9 and differ only in the third argument:
		/// none, an AlgorithmParameterSpec or an AlgorithmParameters. Per the CipherSpi contract,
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
		/// The spec in arg2 is not examined here, so the base alone accepts or refuses a null or
		/// unfamiliar spec.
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
		/// Mirrors overload 8 with an AlgorithmParameters object where the spec was, keeping the
		/// order mode, key, parameters, randomness.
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
		/// Descriptor ([BII)[B takes an array, an offset and a length and returns a new array. For
		/// example, arg1 = 2 with arg2 = 5 passes bytes 2 through 6 of arg0.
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
		/// Writes into arg3 from arg4 and returns how many bytes were written, per the CipherSpi
		/// contract. arg3 must already have room, which engineGetOutputSize helps to size.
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
		/// Final step that returns an array; offset and length mean what they do for the
		/// three-argument engineUpdate.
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
		/// Final step into the caller's array, returning a byte count like the five-argument
		/// engineUpdate.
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
		/// A Key goes to the base and its wrapped byte form comes back, per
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
		/// Per the CipherSpi contract, arg0 carries the wrapped bytes, arg1 names the algorithm of
		/// the key to rebuild and arg2 is a Cipher key type constant.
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
