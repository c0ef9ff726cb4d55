/*
 * Wraps the SM9 signature master public point on G2, which is ks·P2 when built from the master
 * private key. It round-trips the point through SM9G2Point's encoding in getEncoded and
 * fromEncoded.
 */
using System.Runtime.CompilerServices;
using org.bouncycastle.math.ec.sm9;
using IKVM.Attributes;
using IKVM.Runtime;

namespace org.bouncycastle.crypto.@params
{
	[SourceFile(null)]
	public class SM9SigMasterPublicKeyParameters : AsymmetricKeyParameter
	{
		private readonly SM9G2Point pPub;

		public virtual byte[] getEncoded()
		{
			return pPub.getEncoded();
		}

		public virtual SM9G2Point getPointG2()
		{
			return pPub;
		}

		public static SM9SigMasterPublicKeyParameters fromEncoded(byte[] encoded)
		{
			return new SM9SigMasterPublicKeyParameters(SM9G2Point.decode(encoded));
		}

		internal SM9SigMasterPublicKeyParameters(SM9G2Point publicPoint)
			: base(false)
		{
			pPub = publicPoint;
		}
	}
}
