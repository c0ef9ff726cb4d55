/*
 * Names an SM9 encryption recipient by master public key, identity bytes and hid, and holds no
 * secret. It is built only through the master public key. It copies the identity on the way in and
 * on the way out, so later edits to either array do not affect it.
 */
using org.bouncycastle.util;
using IKVM.Attributes;
using IKVM.Runtime;

namespace org.bouncycastle.crypto.@params
{
	[SourceFile(null)]
	public class SM9EncPublicKeyParameters : AsymmetricKeyParameter
	{
		private readonly SM9EncMasterPublicKeyParameters masterPublicKey;

		private readonly byte[] identity;

		private readonly byte hid;

		internal SM9EncPublicKeyParameters(SM9EncMasterPublicKeyParameters master, byte[] userIdentity, byte hid)
			: base(false)
		{
			if (userIdentity == null)
			{
				throw new java.lang.NullPointerException("identity cannot be null");
			}
			masterPublicKey = master;
			identity = Arrays.clone(userIdentity);
			this.hid = hid;
		}

		/// <summary>
		/// Defaults hid to HID (3).
		/// </summary>
		internal SM9EncPublicKeyParameters(SM9EncMasterPublicKeyParameters master, byte[] userIdentity)
			: this(master, userIdentity, SM9EncMasterPrivateKeyParameters.HID)
		{
		}

		public virtual SM9EncMasterPublicKeyParameters getMasterPublicKey()
		{
			return masterPublicKey;
		}

		public virtual byte[] getIdentity()
		{
			return Arrays.clone(identity);
		}

		public virtual byte getHid()
		{
			return hid;
		}
	}
}
