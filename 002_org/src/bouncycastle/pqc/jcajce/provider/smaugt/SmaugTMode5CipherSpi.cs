/*
 * Ties a cipher service provider to the SmaugT mode5 parameter set and makes the inherited engine
 * operations reachable under access-stub names on the Java side. The constructor gives
 * smaugt_mode5 to SmaugTCipherSpi, which owns every piece of state, as no fields are declared
 * here. Each engineX stub casts this to the base type and calls the matching member. Each
 * CallBaseEngineX method goes through base instead. Call ordering, such as needing init before
 * processing data, is enforced, if at all, by the base class rather than here.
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
	/// Java sees this type as nested in SmaugTCipherSpi through NonNestedOuterClass. In C#, it
	/// stays a top-level class that inherits from it.
	/// </summary>
	[NonNestedOuterClass("org.bouncycastle.pqc.jcajce.provider.smaugt.SmaugTCipherSpi")]
	[SourceFile(null)]
	public class SmaugTMode5CipherSpi : SmaugTCipherSpi
	{
		/// <summary>
		/// The choice of smaugt_mode5 is the only difference from the mode1 and mode3 classes next
		/// to it. Nothing else is set up until one of the inherited engineInit overloads is called.
		/// </summary>
		public SmaugTMode5CipherSpi()
			: base(SmaugTParameters.smaugt_mode5)
		{
		}

		/// <summary>
		/// The upcast is what stops self-recursion, because an uncast call would bind back to this
		/// method. NameSig gives stub index 0 and a descriptor meaning one String and a void
		/// return. The HideFromJava flags cover reflection, stack walks and stack traces.
		/// </summary>
		[NameSig("<accessstub>0|engineSetMode", "(Ljava.lang.String;)V")]
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		protected internal void engineSetMode(string text)
		{
			((SmaugTCipherSpi)this).engineSetMode(text);
		}

		/// <summary>
		/// This calls the base method via base and bypasses the stub. The HideFromJava attribute
		/// keeps it for .NET use only.
		/// </summary>
		[HideFromJava]
		protected internal void CallBaseEngineSetMode(string text)
		{
			base.engineSetMode(text);
		}

		/// <summary>
		/// Stub 1 forwards a String and returns nothing, in the same way as stub 0.
		/// </summary>
		[NameSig("<accessstub>1|engineSetPadding", "(Ljava.lang.String;)V")]
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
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
		/// This takes a Key and returns an int. Null or unsupported keys are handled however the
		/// base class handles them.
		/// </summary>
		[NameSig("<accessstub>2|engineGetKeySize", "(Ljava.security.Key;)I")]
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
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
		/// This has no arguments and returns an int obtained from the base class.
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
		/// This maps an int input length to the int output size that the base class computes.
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
		/// The byte array from the base, or null if that is what the base returns, is handed back
		/// unchanged.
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
		/// This returns the base class's AlgorithmParameters exactly as received.
		/// </summary>
		[NameSig("<accessstub>6|engineGetParameters", "()Ljava.security.AlgorithmParameters;")]
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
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
		/// This is stub 7, the first of three engineInit overloads that share one name. Distinct
		/// indexes and descriptors keep them apart. This one takes an opmode, a Key and a
		/// SecureRandom.
		/// </summary>
		[NameSig("<accessstub>7|engineInit", "(ILjava.security.Key;Ljava.security.SecureRandom;)V")]
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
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
		/// Stub 8 adds an AlgorithmParameterSpec before the SecureRandom. The cast makes the call
		/// bind to the base overload with that signature.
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
		/// Stub 9 takes AlgorithmParameters where stub 8 takes a spec, and that is the only
		/// difference in their descriptors.
		/// </summary>
		[NameSig("<accessstub>9|engineInit", "(ILjava.security.Key;Ljava.security.AlgorithmParameters;Ljava.security.SecureRandom;)V")]
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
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
		/// This reads an input array, an offset and a length, and returns a byte array.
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
		/// This variant receives an output array and an offset, and returns an int. Those extra
		/// parameters are what distinguish its descriptor from stub 10.
		/// </summary>
		[NameSig("<accessstub>11|engineUpdate", "([BII[BI)I")]
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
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
		/// Stub 12 has the same argument shape as stub 10 and forwards to the base final operation.
		/// </summary>
		[NameSig("<accessstub>12|engineDoFinal", "([BII)[B")]
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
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
		/// Stub 13 matches stub 11's shape: the output is written to the caller's array, and an int
		/// is returned.
		/// </summary>
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>13|engineDoFinal", "([BII[BI)I")]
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
		/// This takes a Key and returns the byte array produced by the base class.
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
		/// Stub 15 is the last one, so the indexes cover 0 through 15 without gaps. It takes a byte
		/// array, an algorithm name and an int key type, and returns a Key.
		/// </summary>
		[NameSig("<accessstub>15|engineUnwrap", "([BLjava.lang.String;I)Ljava.security.Key;")]
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		protected internal java.security.Key engineUnwrap(byte[] wrappedKey, string wrappedKeyAlgorithm, int wrappedKeyType)
		{
			return ((SmaugTCipherSpi)this).engineUnwrap(wrappedKey, wrappedKeyAlgorithm, wrappedKeyType);
		}

		/// <summary>
		/// This is the direct path to the base unwrap for .NET callers. It is hidden from Java, as
		/// the other CallBase helpers are.
		/// </summary>
		[HideFromJava]
		protected internal java.security.Key CallBaseEngineUnwrap(byte[] wrappedKey, string wrappedKeyAlgorithm, int wrappedKeyType)
		{
			return base.engineUnwrap(wrappedKey, wrappedKeyAlgorithm, wrappedKeyType);
		}
	}
}
