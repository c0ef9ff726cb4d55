/*
 * Holds a FAEST private key laid out as the OWF input followed by the OWF key, with its total
 * length fixed by the parameter set. The array is cloned on the way in, and each byte-array
 * accessor returns a fresh copy, so callers never share the stored bytes.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;
using org.bouncycastle.crypto.@params;
using org.bouncycastle.util;


namespace org.bouncycastle.pqc.crypto.faest
{
	public class FaestPrivateKeyParameters : global::org.bouncycastle.crypto.@params.AsymmetricKeyParameter
	{
		private readonly global::org.bouncycastle.pqc.crypto.faest.FaestParameters parameters;

		private readonly byte[] privateKey;

		internal virtual byte[] getOwfInput()
		{
			// Splits the key at getOwfInputSize: the bytes before it are the input and the rest is
			// the key. For faest_128s that is 16 bytes and 16 bytes.
			return global::org.bouncycastle.util.Arrays.copyOfRange(privateKey, 0, parameters.getOwfInputSize());
		}

		internal virtual byte[] getOwfKey()
		{
			return global::org.bouncycastle.util.Arrays.copyOfRange(privateKey, parameters.getOwfInputSize(), privateKey.Length);
		}

		public virtual global::org.bouncycastle.pqc.crypto.faest.FaestParameters getParameters()
		{
			return parameters;
		}

		public virtual byte[] getEncoded()
		{
			return global::org.bouncycastle.util.Arrays.clone(privateKey);
		}

		public FaestPrivateKeyParameters(global::org.bouncycastle.pqc.crypto.faest.FaestParameters fp, byte[] barr)
			: base(true)
		{
			// A wrong length throws IllegalArgumentException, naming both sizes, before anything
			// is stored.
			if (barr.Length != fp.getSkSize())
			{
				string message = "private key length must be " + fp.getSkSize() + ", got " + barr.Length;
				throw new global::java.lang.IllegalArgumentException(message);
			}
			parameters = fp;
			privateKey = global::org.bouncycastle.util.Arrays.clone(barr);
		}

		public virtual byte[] getPrivateKey()
		{
			return global::org.bouncycastle.util.Arrays.clone(privateKey);
		}
	}
}
