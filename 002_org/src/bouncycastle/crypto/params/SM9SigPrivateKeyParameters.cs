/*
 * Holds an SM9 signature user private point ds on G1, its master public key and a copy of the
 * identity. The encoding is the uncompressed point form, which fromEncoded decodes back on
 * SM9Curve.G1. Destroy nulls ds and zeroes the identity copy; after that, the point, encoding and
 * identity getters throw IllegalStateException.
 */
using System.Runtime.CompilerServices;
using System.Threading;
using org.bouncycastle.math.ec;
using org.bouncycastle.math.ec.sm9;
using org.bouncycastle.util;
using IKVM.Attributes;
using IKVM.Runtime;

namespace org.bouncycastle.crypto.@params
{
	[SourceFile(null)]
	[Implements(new string[] { "javax.security.auth.Destroyable" })]
	public class SM9SigPrivateKeyParameters : AsymmetricKeyParameter, javax.security.auth.Destroyable
	{
		private ECPoint ds;

		private volatile bool destroyed;

		private readonly SM9SigMasterPublicKeyParameters masterPublicKey;

		private readonly byte[] identity;

		public virtual SM9SigMasterPublicKeyParameters getMasterPublicKey()
		{
			return masterPublicKey;
		}

		public virtual ECPoint getPrivatePoint()
		{
			return checkedDs();
		}

		public virtual byte[] getIdentity()
		{
			// Copying before the flag check means a copy that overlaps a concurrent destroy is
			// discarded, because destroy raises the flag before zeroing.
			byte[] result = Arrays.clone(identity);
			Thread.MemoryBarrier();
			if (destroyed)
			{
				throw new java.lang.IllegalStateException("key destroyed");
			}
			return result;
		}

		public static SM9SigPrivateKeyParameters fromEncoded(byte[] encoded, SM9SigMasterPublicKeyParameters master, byte[] userIdentity)
		{
			return new SM9SigPrivateKeyParameters(SM9Curve.G1.decodePoint(encoded), master, userIdentity);
		}

		internal SM9SigPrivateKeyParameters(ECPoint privatePoint, SM9SigMasterPublicKeyParameters master, byte[] userIdentity)
			: base(true)
		{
			ds = privatePoint;
			masterPublicKey = master;
			identity = Arrays.clone(userIdentity);
		}

		private ECPoint checkedDs()
		{
			ECPoint point = ds;
			Thread.MemoryBarrier();
			if (destroyed || point == null)
			{
				throw new java.lang.IllegalStateException("key destroyed");
			}
			return point;
		}

		public virtual byte[] getEncoded()
		{
			return checkedDs().getEncoded(false);
		}

		// Synchronized so the clearing happens once. The flag is set before ds is nulled, matching
		// the order in which checkedDs reads them.
		[MethodImpl(MethodImplOptions.Synchronized)]
		public virtual void destroy()
		{
			Thread.MemoryBarrier();
			if (!destroyed)
			{
				destroyed = true;
				Thread.MemoryBarrier();
				ds = null;
				Arrays.clear(identity);
			}
		}

		public virtual bool isDestroyed()
		{
			Thread.MemoryBarrier();
			return destroyed;
		}
	}
}
