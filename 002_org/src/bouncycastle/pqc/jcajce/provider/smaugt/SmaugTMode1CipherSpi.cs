/*
 * Binds a cipher service provider to the SmaugT mode1 parameter set and exposes the engine
 * operations of its base class under Java-visible access-stub names. The constructor passes
 * smaugt_mode1 to SmaugTCipherSpi, which holds all of the state, since this class declares no
 * fields. Every engineX method here casts this to SmaugTCipherSpi and calls the member of the same
 * name. Every CallBaseEngineX method reaches the same operation through the base keyword. This
 * class adds no required call order; any sequencing, such as initialising before update or
 * doFinal, is governed by the base class.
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
	/// The NonNestedOuterClass attribute records SmaugTCipherSpi as the enclosing class on the Java
	/// side, although in C# this is a separate top-level class that derives from it.
	/// </summary>
	[SourceFile(null)]
	[NonNestedOuterClass("org.bouncycastle.pqc.jcajce.provider.smaugt.SmaugTCipherSpi")]
	public class SmaugTMode1CipherSpi : SmaugTCipherSpi
	{
		/// <summary>
		/// Passing smaugt_mode1 up is the only thing that sets this variant apart. The Mode3 and
		/// Mode5 classes beside it differ only in this argument, so a change to shared behaviour
		/// belongs in the base class.
		/// </summary>
		public SmaugTMode1CipherSpi()
			: base(SmaugTParameters.smaugt_mode1)
		{
		}

		/// <summary>
		/// The cast is essential. Without it, the call would bind to this same method and recurse
		/// until the stack overflows. The NameSig names stub 0 and gives the descriptor
		/// (Ljava.lang.String;)V, which means one String argument and a void result. The
		/// HideFromJava flags keep the stub out of Java reflection, stack walks and stack traces.
		/// </summary>
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>0|engineSetMode", "(Ljava.lang.String;)V")]
		protected internal void engineSetMode(string text)
		{
			((SmaugTCipherSpi)this).engineSetMode(text);
		}

		/// <summary>
		/// This calls the base implementation directly rather than going through the stub above. It
		/// is marked HideFromJava, so it is meant for .NET callers only.
		/// </summary>
		[HideFromJava]
		protected internal void CallBaseEngineSetMode(string text)
		{
			base.engineSetMode(text);
		}

		/// <summary>
		/// This follows the same cast-and-forward pattern as engineSetMode, with stub index 1 and
		/// the same String-to-void descriptor.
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

		[NameSig("<accessstub>4|engineGetOutputSize", "(I)I")]
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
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
		/// The descriptor ()[B means the stub returns a byte array. Whatever the base returns,
		/// including null, comes back unchanged through this call.
		/// </summary>
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>5|engineGetIV", "()[B")]
		protected internal byte[] engineGetIV()
		{
			return ((SmaugTCipherSpi)this).engineGetIV();
		}

		[HideFromJava]
		protected internal byte[] CallBaseEngineGetIV()
		{
			return base.engineGetIV();
		}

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
		/// Three engineInit overloads share one name, so stub indexes 7, 8 and 9 and their
		/// descriptors keep them apart. This overload takes an int opmode, a Key and a
		/// SecureRandom, and returns void.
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
		/// As its descriptor shows, this overload differs from stub 7 only by an
		/// AlgorithmParameterSpec placed before the SecureRandom.
		/// </summary>
		[NameSig("<accessstub>8|engineInit", "(ILjava.security.Key;Ljava.security.spec.AlgorithmParameterSpec;Ljava.security.SecureRandom;)V")]
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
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
		/// This overload takes an AlgorithmParameters object in place of a spec. Because of the
		/// cast, it reaches the base overload with that exact signature.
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
		/// The descriptor ([BII)[B reads as input array, offset and length, and returns a byte
		/// array.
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
		/// This has the same argument shape as stub 10, with index 12.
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
		/// This has the same shape as stub 11, with index 13.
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
		/// The descriptor (Ljava.security.Key;)[B means it takes a Key and returns a byte array.
		/// </summary>
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>14|engineWrap", "(Ljava.security.Key;)[B")]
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
		/// This is the last stub, so the indexes run from 0 to 15 without gaps, one for each
		/// forwarded base operation. The descriptor means a byte array, a String and an int are
		/// taken in, and a Key is returned.
		/// </summary>
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>15|engineUnwrap", "([BLjava.lang.String;I)Ljava.security.Key;")]
		protected internal java.security.Key engineUnwrap(byte[] wrappedKey, string wrappedKeyAlgorithm, int wrappedKeyType)
		{
			return ((SmaugTCipherSpi)this).engineUnwrap(wrappedKey, wrappedKeyAlgorithm, wrappedKeyType);
		}

		[HideFromJava]
		protected internal java.security.Key CallBaseEngineUnwrap(byte[] wrappedKey, string wrappedKeyAlgorithm, int wrappedKeyType)
		{
			return base.engineUnwrap(wrappedKey, wrappedKeyAlgorithm, wrappedKeyType);
		}
	}
}
