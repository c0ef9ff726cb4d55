/*
 * Binds the algorithm name "HQC" to the HQCCipherSpi base class and re-exposes that base's cipher
 * engine methods to .NET callers. Each engine method appears twice: a Java-named stub carrying
 * NameSig and HideFromJava attributes, and a CallBase method hidden from Java. Both forward their
 * arguments to the base implementation and return its result unchanged. No state is held here;
 * keys, modes, padding and buffers pass straight through, so any required call order, such as init
 * before update or doFinal, is set by the base.
 */
using System;
using IKVM.Attributes;
using java.security;
using java.security.spec;


namespace org.bouncycastle.pqc.jcajce.provider.hqc
{
	/// <summary>
	/// NonNestedOuterClass links this type to HQCCipherSpi on the Java side, and SourceFile is
	/// given null.
	/// </summary>
	[SourceFile(null)]
	[NonNestedOuterClass("org.bouncycastle.pqc.jcajce.provider.hqc.HQCCipherSpi")]
	public class HqcCipher : HQCCipherSpi
	{
		/// <summary>
		/// The Throws attribute declares NoSuchAlgorithmException to Java callers, so construction
		/// may throw it; the only work done is passing the fixed name "HQC" to the base
		/// constructor.
		/// </summary>
		[Throws(new string[]
		{
			"java.security.NoSuchAlgorithmException"
		})]
		public HqcCipher() : base("HQC")
		{
		}

		/// <summary>
		/// The HideFromJava flags keep this stub out of Java reflection, stack walks and stack
		/// traces. NameSig gives it the Java name engineSetMode and the descriptor
		/// (Ljava.lang.String;)V, meaning one String argument and no result. The number after
		/// accessstub tells the stubs apart; it runs from 0 to 15.
		/// </summary>
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>0|engineSetMode", "(Ljava.lang.String;)V")]
		protected internal void engineSetMode(string mode)
		{
			// The explicit base call is required, because an unqualified engineSetMode(mode) here
			// would bind to this same method and recurse without end.
			base.engineSetMode(mode);
		}

		/// <summary>
		/// Forwards to the same base method as the stub above, but this name has no NameSig mapping
		/// and is hidden from Java.
		/// </summary>
		[HideFromJava]
		protected internal void CallBaseSetMode(string mode)
		{
			base.engineSetMode(mode);
		}

		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>1|engineSetPadding", "(Ljava.lang.String;)V")]
		protected internal void engineSetPadding(string padding)
		{
			base.engineSetPadding(padding);
		}

		[HideFromJava]
		protected internal void CallBaseSetPadding(string padding)
		{
			base.engineSetPadding(padding);
		}

		/// <summary>
		/// Descriptor (Ljava.security.Key;)I: takes a Key and returns the base's int key size
		/// as-is.
		/// </summary>
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>2|engineGetKeySize", "(Ljava.security.Key;)I")]
		protected internal int engineGetKeySize(Key key)
		{
			return base.engineGetKeySize(key);
		}

		[HideFromJava]
		protected internal int CallBaseGetKeySize(Key key)
		{
			return base.engineGetKeySize(key);
		}

		/// <summary>
		/// Declared with new, so it hides the base member only for callers typed as HqcCipher;
		/// callers typed as HQCCipherSpi bind to the base directly, with the same result.
		/// </summary>
		[NameSig("<accessstub>3|engineGetBlockSize", "()I")]
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		protected internal new int engineGetBlockSize()
		{
			return base.engineGetBlockSize();
		}

		[HideFromJava]
		protected internal int CallBaseGetBlockSize()
		{
			return base.engineGetBlockSize();
		}

		/// <summary>
		/// inputLength is passed through unchanged, so any output sizing rule comes from the base.
		/// </summary>
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>4|engineGetOutputSize", "(I)I")]
		protected internal int engineGetOutputSize(int inputLength)
		{
			return base.engineGetOutputSize(inputLength);
		}

		[HideFromJava]
		protected internal int CallBaseGetOutputSize(int inputLength)
		{
			return base.engineGetOutputSize(inputLength);
		}

		/// <summary>
		/// Returns whatever array reference the base returns, with no copy made here.
		/// </summary>
		[NameSig("<accessstub>5|engineGetIV", "()[B")]
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		protected internal new byte[] engineGetIV()
		{
			return base.engineGetIV();
		}

		[HideFromJava]
		protected internal byte[] CallBaseGetIV()
		{
			return base.engineGetIV();
		}

		[NameSig("<accessstub>6|engineGetParameters", "()Ljava.security.AlgorithmParameters;")]
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		protected internal new AlgorithmParameters engineGetParameters()
		{
			return base.engineGetParameters();
		}

		[HideFromJava]
		protected internal AlgorithmParameters CallBaseGetParameters()
		{
			return base.engineGetParameters();
		}

		/// <summary>
		/// First of three engineInit stubs that share one Java name and differ only by descriptor;
		/// this one takes an opmode, a key and a SecureRandom.
		/// </summary>
		[NameSig("<accessstub>7|engineInit", "(ILjava.security.Key;Ljava.security.SecureRandom;)V")]
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		protected internal void engineInit(int opmode, Key key, SecureRandom random)
		{
			base.engineInit(opmode, key, random);
		}

		[HideFromJava]
		protected internal void CallBaseInitWithRandom(int opmode, Key key, SecureRandom random)
		{
			base.engineInit(opmode, key, random);
		}

		/// <summary>
		/// Stub 8 adds an AlgorithmParameterSpec between the key and the random source.
		/// </summary>
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>8|engineInit", "(ILjava.security.Key;Ljava.security.spec.AlgorithmParameterSpec;Ljava.security.SecureRandom;)V")]
		protected internal void engineInit(int opmode, Key key, AlgorithmParameterSpec paramSpec, SecureRandom random)
		{
			base.engineInit(opmode, key, paramSpec, random);
		}

		[HideFromJava]
		protected internal void CallBaseInitWithSpec(int opmode, Key key, AlgorithmParameterSpec paramSpec, SecureRandom random)
		{
			base.engineInit(opmode, key, paramSpec, random);
		}

		/// <summary>
		/// Stub 9 takes AlgorithmParameters instead of a spec. The CallBase names (WithRandom,
		/// WithSpec, WithParameters) keep the three overloads apart under different names.
		/// </summary>
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>9|engineInit", "(ILjava.security.Key;Ljava.security.AlgorithmParameters;Ljava.security.SecureRandom;)V")]
		protected internal void engineInit(int opmode, Key key, AlgorithmParameters parameters, SecureRandom random)
		{
			base.engineInit(opmode, key, parameters, random);
		}

		[HideFromJava]
		protected internal void CallBaseInitWithParameters(int opmode, Key key, AlgorithmParameters parameters, SecureRandom random)
		{
			base.engineInit(opmode, key, parameters, random);
		}

		/// <summary>
		/// Descriptor ([BII)[B: an input array, an offset and a length, returning a new array from
		/// the base.
		/// </summary>
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>10|engineUpdate", "([BII)[B")]
		protected internal new byte[] engineUpdate(byte[] input, int inputOffset, int inputLen)
		{
			return base.engineUpdate(input, inputOffset, inputLen);
		}

		[HideFromJava]
		protected internal byte[] CallBaseUpdate(byte[] input, int inputOffset, int inputLen)
		{
			return base.engineUpdate(input, inputOffset, inputLen);
		}

		/// <summary>
		/// The variant that writes into a caller buffer starting at outputOffset; its int result
		/// comes back from the base.
		/// </summary>
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>11|engineUpdate", "([BII[BI)I")]
		protected internal int engineUpdate(byte[] input, int inputOffset, int inputLen, byte[] output, int outputOffset)
		{
			return base.engineUpdate(input, inputOffset, inputLen, output, outputOffset);
		}

		[HideFromJava]
		protected internal int CallBaseUpdateInto(byte[] input, int inputOffset, int inputLen, byte[] output, int outputOffset)
		{
			return base.engineUpdate(input, inputOffset, inputLen, output, outputOffset);
		}

		/// <summary>
		/// The doFinal stubs mirror the two update forms: this one returns an array.
		/// </summary>
		[NameSig("<accessstub>12|engineDoFinal", "([BII)[B")]
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		protected internal new byte[] engineDoFinal(byte[] input, int inputOffset, int inputLen)
		{
			return base.engineDoFinal(input, inputOffset, inputLen);
		}

		[HideFromJava]
		protected internal byte[] CallBaseDoFinal(byte[] input, int inputOffset, int inputLen)
		{
			return base.engineDoFinal(input, inputOffset, inputLen);
		}

		/// <summary>
		/// This doFinal writes into output at outputOffset and returns the base's int count.
		/// </summary>
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>13|engineDoFinal", "([BII[BI)I")]
		protected internal int engineDoFinal(byte[] input, int inputOffset, int inputLen, byte[] output, int outputOffset)
		{
			return base.engineDoFinal(input, inputOffset, inputLen, output, outputOffset);
		}

		[HideFromJava]
		protected internal int CallBaseDoFinalInto(byte[] input, int inputOffset, int inputLen, byte[] output, int outputOffset)
		{
			return base.engineDoFinal(input, inputOffset, inputLen, output, outputOffset);
		}

		/// <summary>
		/// Descriptor (Ljava.security.Key;)[B: wraps a Key into bytes from the base.
		/// </summary>
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>14|engineWrap", "(Ljava.security.Key;)[B")]
		protected internal byte[] engineWrap(Key key)
		{
			return base.engineWrap(key);
		}

		[HideFromJava]
		protected internal byte[] CallBaseWrap(Key key)
		{
			return base.engineWrap(key);
		}

		/// <summary>
		/// Takes the wrapped bytes, the algorithm name and an int key type, and returns the Key
		/// built by the base.
		/// </summary>
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>15|engineUnwrap", "([BLjava.lang.String;I)Ljava.security.Key;")]
		protected internal Key engineUnwrap(byte[] wrappedKey, string wrappedKeyAlgorithm, int wrappedKeyType)
		{
			return base.engineUnwrap(wrappedKey, wrappedKeyAlgorithm, wrappedKeyType);
		}

		/// <summary>
		/// Like every forwarder here it adds no checks, so null or out-of-range arguments reach the
		/// base exactly as given.
		/// </summary>
		[HideFromJava]
		protected internal Key CallBaseUnwrap(byte[] wrappedKey, string wrappedKeyAlgorithm, int wrappedKeyType)
		{
			return base.engineUnwrap(wrappedKey, wrappedKeyAlgorithm, wrappedKeyType);
		}
	}
}
