/*
 * Holds an SM9 encryption master secret ke in [1, N-1] with its public point ke·P1, and derives
 * per-identity user private keys from it. Derivation hashes the identity with a hid byte appended
 * to get h, computes t2 = ke/(h + ke) mod N and multiplies P2 by t2. The result also carries the
 * master public key and a copy of the identity. After destroy, ke is dropped and every call that
 * needs it throws IllegalStateException, while the public parameters stay available.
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
	[Implements(new string[] { "javax.security.auth.Destroyable", "org.bouncycastle.crypto.params.SM9EncUserKeyParametersGenerator" })]
	public class SM9EncMasterPrivateKeyParameters : AsymmetricKeyParameter, javax.security.auth.Destroyable, SM9EncUserKeyParametersGenerator
	{
		public const byte HID = 3;

		public const byte HID_EXCHANGE = 2;

		private java.math.BigInteger ke;

		private volatile bool destroyed;

		private readonly SM9EncMasterPublicKeyParameters publicParams;

		// Only the two hid values declared here pass; the public-key and user-key classes call
		// this before building keys from a caller-supplied hid.
		internal static void checkHid(byte hid)
		{
			if (hid != HID && hid != HID_EXCHANGE)
			{
				throw new java.lang.IllegalArgumentException("hid must be HID (0x03) or HID_EXCHANGE (0x02)");
			}
		}

		public SM9EncMasterPrivateKeyParameters(java.math.BigInteger masterSecret)
			: base(true)
		{
			if (masterSecret == null)
			{
				throw new java.lang.NullPointerException("ke cannot be null");
			}
			if (masterSecret.signum() <= 0 || masterSecret.compareTo(SM9Curve.N) >= 0)
			{
				throw new java.lang.IllegalArgumentException("ke must be in [1, N-1]");
			}
			ke = masterSecret;
			// The public point ke·P1 is computed once here and stays available after destroy.
			publicParams = new SM9EncMasterPublicKeyParameters(SM9Curve.multiplySecure(SM9Curve.P1, masterSecret).normalize());
		}

		public virtual SM9EncMasterPublicKeyParameters getPublicKeyParameters()
		{
			return publicParams;
		}

		// Synchronized so that concurrent callers clear ke only once. The flag is raised before ke
		// is nulled, so any reader that sees a null ke also sees destroyed.
		[MethodImpl(MethodImplOptions.Synchronized)]
		public virtual void destroy()
		{
			Thread.MemoryBarrier();
			if (!destroyed)
			{
				destroyed = true;
				Thread.MemoryBarrier();
				ke = null;
			}
		}

		public virtual bool isDestroyed()
		{
			Thread.MemoryBarrier();
			return destroyed;
		}

		public virtual byte[] getEncoded()
		{
			// Left-pads ke to 32 unsigned big-endian bytes; fromEncoded reads the same layout back
			// and the constructor re-checks the range.
			return BigIntegers.asUnsignedByteArray(32, checkedKe());
		}

		public virtual SM9EncPrivateKeyParameters generateExchangeKey(byte[] identity, byte hid)
		{
			return generateKey(identity, hid, true);
		}

		public virtual SM9EncPrivateKeyParameters generateUserKey(byte[] identity, byte hid)
		{
			return generateKey(identity, hid, false);
		}

		public static SM9EncMasterPrivateKeyParameters fromEncoded(byte[] encoded)
		{
			return new SM9EncMasterPrivateKeyParameters(new java.math.BigInteger(1, encoded));
		}

		private java.math.BigInteger checkedKe()
		{
			// Reading ke into a local first means the returned value cannot be nulled by a
			// concurrent destroy after the check.
			java.math.BigInteger key = ke;
			Thread.MemoryBarrier();
			if (destroyed || key == null)
			{
				throw new java.lang.IllegalStateException("key destroyed");
			}
			return key;
		}

		private SM9EncPrivateKeyParameters generateKey(byte[] identity, byte hid, bool exchange)
		{
			checkHid(hid);
			java.math.BigInteger key = checkedKe();
			java.math.BigInteger n = SM9Curve.N;
			java.math.BigInteger t1 = BigIntegers.modAdd(n, SM9Sm3.h1(Arrays.append(identity, hid), n), key);
			// Worked example with small numbers: n = 7, h = 3, ke = 4 gives t1 = 0, which has no
			// inverse, so this identity gets no key. With ke = 2, t1 = 5, its inverse is 3 and t2
			// = 2·3 mod 7 = 6.
			if (t1.signum() == 0)
			{
				throw new java.lang.IllegalStateException("SM9 encryption master key must be regenerated for this identity");
			}
			java.math.BigInteger t2 = BigIntegers.modMult(n, key, BigIntegers.modOddInverse(n, t1));
			return new SM9EncPrivateKeyParameters(SM9Curve.P2.multiply(t2), publicParams, Arrays.clone(identity), hid, exchange);
		}

		public virtual SM9EncPrivateKeyParameters generateExchangeKey(byte[] identity)
		{
			return generateKey(identity, HID_EXCHANGE, true);
		}
	}
}
