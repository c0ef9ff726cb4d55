/*
 * Fixes the SmaugT mode3 parameter set for a cipher service provider and republishes the inherited
 * engine operations through access stubs whose names Java can see. SmaugTCipherSpi receives
 * smaugt_mode3 in the constructor and keeps all the working state, because this class has no
 * fields of its own. Each stub upcasts this before calling its same-named member, and each
 * CallBaseEngineX method uses base to reach that operation. Any ordering rule between init, update
 * and doFinal comes from the base class, not from anything here.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;
using org.bouncycastle.pqc.crypto.smaugt;
using org.bouncycastle.pqc.jcajce.provider.smaugt;

namespace org.bouncycastle.pqc.jcajce.provider.smaugt
{
	/// <summary>
	/// For Java, the NonNestedOuterClass attribute presents this type as belonging to
	/// SmaugTCipherSpi, while in C# it is a top-level subclass of it.
	/// </summary>
	[NonNestedOuterClass("org.bouncycastle.pqc.jcajce.provider.smaugt.SmaugTCipherSpi")]
	[SourceFile(null)]
	public class SmaugTMode3CipherSpi : SmaugTCipherSpi
	{
		/// <summary>
		/// The smaugt_mode3 argument is the sole difference from the mode1 and mode5 classes in
		/// this package. The constructor body is empty, so no key material exists until an
		/// inherited engineInit runs.
		/// </summary>
		public SmaugTMode3CipherSpi()
			: base(SmaugTParameters.smaugt_mode3)
		{
		}

		/// <summary>
		/// Casting to SmaugTCipherSpi makes the call bind to the base member. A plain
		/// engineSetMode(text) would call this method again without end. The stub name carries
		/// index 0, and the descriptor means one String in and nothing out.
		/// </summary>
		[NameSig("<accessstub>0|engineSetMode", "(Ljava.lang.String;)V")]
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		protected internal void engineSetMode(string text)
		{
			((SmaugTCipherSpi)this).engineSetMode(text);
		}

		/// <summary>
		/// HideFromJava keeps this helper off the Java side. It reaches the base behaviour without
		/// going through the stub.
		/// </summary>
		[HideFromJava]
		protected internal void CallBaseEngineSetMode(string text)
		{
			base.engineSetMode(text);
		}

		/// <summary>
		/// Stub 1 has the same shape as stub 0: the String argument is forwarded and the result is
		/// void.
		/// </summary>
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>1|engineSetPadding", "(Ljava.lang.String;)V")]
		protected internal void engineSetPadding(string text)
		{
			((SmaugTCipherSpi)this).engineSetPadding(text);
		}

		[HideFromJava]
		protected internal void CallBaseEngineSetPadding(string text)
		{
			base.engineSetPadding(text);
		}

		/// <summary>
		/// The descriptor means one Key argument and an int result. Whatever the base reports for
		/// an unsuitable or null key passes through unchanged.
		/// </summary>
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>2|engineGetKeySize", "(Ljava.security.Key;)I")]
		protected internal int engineGetKeySize(java.security.Key key)
		{
			return ((SmaugTCipherSpi)this).engineGetKeySize(key);
		}

		[HideFromJava]
		protected internal int CallBaseEngineGetKeySize(java.security.Key key)
		{
			return base.engineGetKeySize(key);
		}

		/// <summary>
		/// This takes no input and returns an int taken directly from the base class.
		/// </summary>
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>3|engineGetBlockSize", "()I")]
		protected internal int engineGetBlockSize()
		{
			return ((SmaugTCipherSpi)this).engineGetBlockSize();
		}

		[HideFromJava]
		protected internal int CallBaseEngineGetBlockSize()
		{
			return base.engineGetBlockSize();
		}

		/// <summary>
		/// The int passed in is an input length, and the int returned is whatever the base class
		/// computes as the output size for it.
		/// </summary>
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>4|engineGetOutputSize", "(I)I")]
		protected internal int engineGetOutputSize(int length)
		{
			return ((SmaugTCipherSpi)this).engineGetOutputSize(length);
		}

		[HideFromJava]
		protected internal int CallBaseEngineGetOutputSize(int length)
		{
			return base.engineGetOutputSize(length);
		}

		/// <summary>
		/// This returns the base class's byte array, or null, with no processing in between.
		/// </summary>
		[NameSig("<accessstub>5|engineGetIV", "()[B")]
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		protected internal byte[] engineGetIV()
		{
			return ((SmaugTCipherSpi)this).engineGetIV();
		}

		[HideFromJava]
		protected internal byte[] CallBaseEngineGetIV()
		{
			return base.engineGetIV();
		}

		/// <summary>
		/// This returns the base AlgorithmParameters object exactly as given.
		/// </summary>
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>6|engineGetParameters", "()Ljava.security.AlgorithmParameters;")]
		protected internal java.security.AlgorithmParameters engineGetParameters()
		{
			return ((SmaugTCipherSpi)this).engineGetParameters();
		}

		[HideFromJava]
		protected internal java.security.AlgorithmParameters CallBaseEngineGetParameters()
		{
			return base.engineGetParameters();
		}

		/// <summary>
		/// This is the first of three engineInit overloads. Indexes 7, 8 and 9, together with
		/// distinct descriptors, keep the stubs separate. This one takes an opmode, a Key and a
		/// SecureRandom.
		/// </summary>
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>7|engineInit", "(ILjava.security.Key;Ljava.security.SecureRandom;)V")]
		protected internal void engineInit(int opmode, java.security.Key key, java.security.SecureRandom random)
		{
			((SmaugTCipherSpi)this).engineInit(opmode, key, random);
		}

		[HideFromJava]
		protected internal void CallBaseEngineInit(int opmode, java.security.Key key, java.security.SecureRandom random)
		{
			base.engineInit(opmode, key, random);
		}

		/// <summary>
		/// This overload places an AlgorithmParameterSpec between the key and the random source.
		/// The upcast selects the base overload with the matching signature.
		/// </summary>
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>8|engineInit", "(ILjava.security.Key;Ljava.security.spec.AlgorithmParameterSpec;Ljava.security.SecureRandom;)V")]
		protected internal void engineInit(int opmode, java.security.Key key, java.security.spec.AlgorithmParameterSpec @params, java.security.SecureRandom random)
		{
			((SmaugTCipherSpi)this).engineInit(opmode, key, @params, random);
		}

		[HideFromJava]
		protected internal void CallBaseEngineInit(int opmode, java.security.Key key, java.security.spec.AlgorithmParameterSpec @params, java.security.SecureRandom random)
		{
			base.engineInit(opmode, key, @params, random);
		}

		/// <summary>
		/// This is the AlgorithmParameters variant. Its descriptor differs from stub 8 only in that
		/// parameter type.
		/// </summary>
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>9|engineInit", "(ILjava.security.Key;Ljava.security.AlgorithmParameters;Ljava.security.SecureRandom;)V")]
		protected internal void engineInit(int opmode, java.security.Key key, java.security.AlgorithmParameters @params, java.security.SecureRandom random)
		{
			((SmaugTCipherSpi)this).engineInit(opmode, key, @params, random);
		}

		[HideFromJava]
		protected internal void CallBaseEngineInit(int opmode, java.security.Key key, java.security.AlgorithmParameters @params, java.security.SecureRandom random)
		{
			base.engineInit(opmode, key, @params, random);
		}

		/// <summary>
		/// This takes an input array with an offset and a length, and returns a byte array.
		/// </summary>
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>10|engineUpdate", "([BII)[B")]
		protected internal byte[] engineUpdate(byte[] @in, int off, int len)
		{
			return ((SmaugTCipherSpi)this).engineUpdate(@in, off, len);
		}

		[HideFromJava]
		protected internal byte[] CallBaseEngineUpdate(byte[] @in, int off, int len)
		{
			return base.engineUpdate(@in, off, len);
		}

		/// <summary>
		/// This overload writes into the caller's output array at outOff and returns an int. The
		/// extra two parameters are what separate its descriptor from stub 10.
		/// </summary>
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>11|engineUpdate", "([BII[BI)I")]
		protected internal int engineUpdate(byte[] @in, int inOff, int len, byte[] @out, int outOff)
		{
			return ((SmaugTCipherSpi)this).engineUpdate(@in, inOff, len, @out, outOff);
		}

		[HideFromJava]
		protected internal int CallBaseEngineUpdate(byte[] @in, int inOff, int len, byte[] @out, int outOff)
		{
			return base.engineUpdate(@in, inOff, len, @out, outOff);
		}

		/// <summary>
		/// Stub 12 mirrors the array-returning update overload, using the final operation instead.
		/// </summary>
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>12|engineDoFinal", "([BII)[B")]
		protected internal byte[] engineDoFinal(byte[] @in, int off, int len)
		{
			return ((SmaugTCipherSpi)this).engineDoFinal(@in, off, len);
		}

		[HideFromJava]
		protected internal byte[] CallBaseEngineDoFinal(byte[] @in, int off, int len)
		{
			return base.engineDoFinal(@in, off, len);
		}

		/// <summary>
		/// Stub 13 mirrors the output-array update overload, using the final operation.
		/// </summary>
		[NameSig("<accessstub>13|engineDoFinal", "([BII[BI)I")]
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		protected internal int engineDoFinal(byte[] @in, int inOff, int len, byte[] @out, int outOff)
		{
			return ((SmaugTCipherSpi)this).engineDoFinal(@in, inOff, len, @out, outOff);
		}

		[HideFromJava]
		protected internal int CallBaseEngineDoFinal(byte[] @in, int inOff, int len, byte[] @out, int outOff)
		{
			return base.engineDoFinal(@in, inOff, len, @out, outOff);
		}

		/// <summary>
		/// This takes a Key and returns a byte array from the base class.
		/// </summary>
		[NameSig("<accessstub>14|engineWrap", "(Ljava.security.Key;)[B")]
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		protected internal byte[] engineWrap(java.security.Key key)
		{
			return ((SmaugTCipherSpi)this).engineWrap(key);
		}

		[HideFromJava]
		protected internal byte[] CallBaseEngineWrap(java.security.Key key)
		{
			return base.engineWrap(key);
		}

		/// <summary>
		/// This is the final stub, closing the run of indexes from 0 to 15 with no gaps. It takes
		/// the wrapped bytes, an algorithm name and a key type, and returns a Key.
		/// </summary>
		[NameSig("<accessstub>15|engineUnwrap", "([BLjava.lang.String;I)Ljava.security.Key;")]
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		protected internal java.security.Key engineUnwrap(byte[] wrappedKey, string wrappedKeyAlgorithm, int wrappedKeyType)
		{
			return ((SmaugTCipherSpi)this).engineUnwrap(wrappedKey, wrappedKeyAlgorithm, wrappedKeyType);
		}

		/// <summary>
		/// This lets .NET code call the base unwrap directly. It is hidden from Java like the other
		/// helpers.
		/// </summary>
		[HideFromJava]
		protected internal java.security.Key CallBaseEngineUnwrap(byte[] wrappedKey, string wrappedKeyAlgorithm, int wrappedKeyType)
		{
			return base.engineUnwrap(wrappedKey, wrappedKeyAlgorithm, wrappedKeyType);
		}
	}
}
