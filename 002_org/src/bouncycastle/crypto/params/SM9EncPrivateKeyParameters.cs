/*
 * Holds an SM9 encryption user private point de on G2, along with the master public key, the
 * identity bytes, the hid and a flag marking it as a key-exchange key. Keys come from the master
 * private key's derivation or from the fromEncoded factories, which check hid, decode the point
 * and copy the identity. Destroy drops de and zeroes the identity array. After that,
 * getPrivatePoint, getEncoded and getIdentity throw IllegalStateException, while hid, the flag and
 * the master key stay readable.
 */
using System.Runtime.CompilerServices;
using System.Threading;
using org.bouncycastle.math.ec.sm9;
using org.bouncycastle.util;
using IKVM.Attributes;
using IKVM.Runtime;

namespace org.bouncycastle.crypto.@params
{
	[SourceFile(null)]
	[Implements(new string[] { "javax.security.auth.Destroyable" })]
	public class SM9EncPrivateKeyParameters : AsymmetricKeyParameter, javax.security.auth.Destroyable
	{
		private SM9G2Point de;

		private volatile bool destroyed;

		private readonly SM9EncMasterPublicKeyParameters masterPublicKey;

		private readonly byte[] identity;

		private readonly byte hid;

		private readonly bool exchangeKey;

		public virtual byte getHid()
		{
			return hid;
		}

		public virtual bool isExchangeKey()
		{
			return exchangeKey;
		}

		public virtual SM9EncMasterPublicKeyParameters getMasterPublicKey()
		{
			return masterPublicKey;
		}

		public virtual byte[] getIdentity()
		{
			// The copy is taken before the flag check. Destroy sets the flag before clearing, so a
			// copy that raced a clear is thrown away rather than returned.
			byte[] result = Arrays.clone(identity);
			Thread.MemoryBarrier();
			if (destroyed)
			{
				throw new java.lang.IllegalStateException("key destroyed");
			}
			return result;
		}

		public virtual SM9G2Point getPrivatePoint()
		{
			return checkedDe();
		}

		public static SM9EncPrivateKeyParameters fromEncoded(byte[] encoded, SM9EncMasterPublicKeyParameters master, byte[] userIdentity, byte hid)
		{
			SM9EncMasterPrivateKeyParameters.checkHid(hid);
			return new SM9EncPrivateKeyParameters(SM9G2Point.decode(encoded), master, Arrays.clone(userIdentity), hid, false);
		}

		public static SM9EncPrivateKeyParameters fromEncodedExchangeKey(byte[] encoded, SM9EncMasterPublicKeyParameters master, byte[] userIdentity, byte hid)
		{
			SM9EncMasterPrivateKeyParameters.checkHid(hid);
			return new SM9EncPrivateKeyParameters(SM9G2Point.decode(encoded), master, Arrays.clone(userIdentity), hid, true);
		}

		private SM9G2Point checkedDe()
		{
			SM9G2Point point = de;
			Thread.MemoryBarrier();
			if (destroyed || point == null)
			{
				throw new java.lang.IllegalStateException("key destroyed");
			}
			return point;
		}

		// The identity array is kept without copying; every caller shown passes a fresh clone,
		// since destroy zeroes this array in place.
		internal SM9EncPrivateKeyParameters(SM9G2Point privatePoint, SM9EncMasterPublicKeyParameters master, byte[] userIdentity, byte hid, bool exchange)
			: base(true)
		{
			de = privatePoint;
			masterPublicKey = master;
			identity = userIdentity;
			this.hid = hid;
			exchangeKey = exchange;
		}

		public virtual byte[] getEncoded()
		{
			return checkedDe().getEncoded();
		}

		// Defaults hid to HID_EXCHANGE (2).
		public static SM9EncPrivateKeyParameters fromEncodedExchangeKey(byte[] encoded, SM9EncMasterPublicKeyParameters master, byte[] userIdentity)
		{
			return fromEncodedExchangeKey(encoded, master, userIdentity, SM9EncMasterPrivateKeyParameters.HID_EXCHANGE);
		}

		// Synchronized so that only one caller performs the clearing; the flag goes up before de
		// is nulled, matching the read order in checkedDe.
		[MethodImpl(MethodImplOptions.Synchronized)]
		public virtual void destroy()
		{
			Thread.MemoryBarrier();
			if (!destroyed)
			{
				destroyed = true;
				Thread.MemoryBarrier();
				de = null;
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
