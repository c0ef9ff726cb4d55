/*
 * Holds an SM9 signature master secret ks in [1, N-1] with its public point ks·P2, and derives
 * per-identity signing keys on G1. A user key is t2·P1 with t2 = ks/(h + ks) mod N, where h hashes
 * the identity with hid 1 appended. After destroy, ks is gone and getEncoded and generateUserKey
 * throw IllegalStateException, while the public parameters remain.
 */
using System.Runtime.CompilerServices;
using System.Threading;
using org.bouncycastle.crypto.generators;
using org.bouncycastle.math.ec;
using org.bouncycastle.math.ec.sm9;
using org.bouncycastle.util;
using IKVM.Attributes;
using IKVM.Runtime;

namespace org.bouncycastle.crypto.@params
{
	[SourceFile(null)]
	[Implements(new string[] { "javax.security.auth.Destroyable", "org.bouncycastle.crypto.params.SM9SigUserKeyParametersGenerator" })]
	public class SM9SigMasterPrivateKeyParameters : AsymmetricKeyParameter, SM9SigUserKeyParametersGenerator, javax.security.auth.Destroyable
	{
		public const byte HID = 1;

		private java.math.BigInteger ks;

		private volatile bool destroyed;

		private readonly SM9SigMasterPublicKeyParameters publicParams;

		// Reads the bytes as an unsigned big-endian number; the constructor then enforces the
		// range.
		public static SM9SigMasterPrivateKeyParameters fromEncoded(byte[] encoded)
		{
			return new SM9SigMasterPrivateKeyParameters(new java.math.BigInteger(1, encoded));
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public virtual void destroy()
		{
			Thread.MemoryBarrier();
			if (!destroyed)
			{
				destroyed = true;
				Thread.MemoryBarrier();
				ks = null;
			}
		}

		public virtual bool isDestroyed()
		{
			Thread.MemoryBarrier();
			return destroyed;
		}

		public virtual byte[] getEncoded()
		{
			return BigIntegers.asUnsignedByteArray(32, checkedKs());
		}

		public virtual SM9SigMasterPublicKeyParameters getPublicKeyParameters()
		{
			return publicParams;
		}

		public virtual SM9SigPrivateKeyParameters generateUserKey(byte[] identity)
		{
			java.math.BigInteger key = checkedKs();
			java.math.BigInteger n = SM9Curve.N;
			// The appended 1 equals this class's HID. A resulting t1 of zero has no inverse modulo
			// n, so that identity is refused.
			java.math.BigInteger hash = SM9Sm3.h1(Arrays.append(identity, (byte)1), n);
			java.math.BigInteger t1 = BigIntegers.modAdd(n, hash, key);
			if (t1.signum() == 0)
			{
				throw new java.lang.IllegalStateException("SM9 signature master key must be regenerated for this identity");
			}
			java.math.BigInteger t2 = BigIntegers.modMult(n, key, BigIntegers.modOddInverse(n, t1));
			ECPoint privatePoint = SM9Curve.multiplySecure(SM9Curve.P1, t2).normalize();
			// The private-key constructor copies identity, so the caller keeps ownership of its
			// array.
			return new SM9SigPrivateKeyParameters(privatePoint, publicParams, identity);
		}

		private java.math.BigInteger checkedKs()
		{
			// The local copy keeps the returned value non-null even if destroy runs right after
			// the check.
			java.math.BigInteger key = ks;
			Thread.MemoryBarrier();
			if (destroyed || key == null)
			{
				throw new java.lang.IllegalStateException("key destroyed");
			}
			return key;
		}

		public SM9SigMasterPrivateKeyParameters(java.math.BigInteger masterSecret)
			: base(true)
		{
			if (masterSecret == null)
			{
				throw new java.lang.NullPointerException("ks cannot be null");
			}
			if (masterSecret.signum() <= 0 || masterSecret.compareTo(SM9Curve.N) >= 0)
			{
				throw new java.lang.IllegalArgumentException("ks must be in [1, N-1]");
			}
			ks = masterSecret;
			publicParams = new SM9SigMasterPublicKeyParameters(SM9Curve.P2.multiply(masterSecret));
		}
	}
}
