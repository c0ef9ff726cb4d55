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
		// Signature identifier. generateUserKey appends the same value, 1, as a literal.
		public const byte HID = 1;

		private java.math.BigInteger ks;

		private volatile bool destroyed;

		private readonly SM9SigMasterPublicKeyParameters publicParams;

		public static SM9SigMasterPrivateKeyParameters fromEncoded(byte[] barr)
		{
			return new SM9SigMasterPrivateKeyParameters(new java.math.BigInteger(1, barr));
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public virtual void destroy()
		{
			// The flag is set before ks is dropped, so checkedKs() throws once destroy() has
			// begun.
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
			java.math.BigInteger bigInteger = checkedKs();
			return BigIntegers.asUnsignedByteArray(32, bigInteger);
		}

		public virtual SM9SigMasterPublicKeyParameters getPublicKeyParameters()
		{
			return publicParams;
		}

		public virtual SM9SigPrivateKeyParameters generateUserKey(byte[] barr)
		{
			java.math.BigInteger bigInteger = checkedKs();
			java.math.BigInteger n = SM9Curve.N;
			// t1 = h1(identity || 1, N) + ks mod N. A zero t1 has no inverse, so no key exists for
			// this identity under this ks.
			byte[] barr2 = Arrays.append(barr, (byte)1);
			java.math.BigInteger d = SM9Sm3.h1(barr2, n);
			java.math.BigInteger mod = BigIntegers.modAdd(n, d, bigInteger);
			if (mod.signum() == 0)
			{
				throw new java.lang.IllegalStateException("SM9 signature master key must be regenerated for this identity");
			}
			// t2 = ks·t1⁻¹ mod N, and ds = t2·P1, normalized.
			java.math.BigInteger k = BigIntegers.modMult(n, bigInteger, BigIntegers.modOddInverse(n, mod));
			ECPoint privatePoint = SM9Curve.multiplySecure(SM9Curve.P1, k).normalize();
			return new SM9SigPrivateKeyParameters(privatePoint, publicParams, barr);
		}

		private java.math.BigInteger checkedKs()
		{
			java.math.BigInteger bigInteger = ks;
			Thread.MemoryBarrier();
			if (destroyed || bigInteger == null)
			{
				throw new java.lang.IllegalStateException("key destroyed");
			}
			return bigInteger;
		}

		// ks must lie in [1, N-1]. The public point ks·P2 is computed here and stays usable after
		// destroy().
		public SM9SigMasterPrivateKeyParameters(java.math.BigInteger bi)
			: base(true)
		{
			if (bi == null)
			{
				throw new java.lang.NullPointerException("ks cannot be null");
			}
			if (bi.signum() <= 0 || bi.compareTo(SM9Curve.N) >= 0)
			{
				throw new java.lang.IllegalArgumentException("ks must be in [1, N-1]");
			}
			ks = bi;
			publicParams = new SM9SigMasterPublicKeyParameters(SM9Curve.P2.multiply(bi));
		}
	}
}
