/*
 * Wraps the SM9 encryption master public point pPube on G1 and derives the values encryption needs
 * from it. These are the recipient point h1(identity‖hid)·P1 + pPube and the pairing e(pPube, P2).
 * Instances come only from the internal constructor or from fromEncoded, which decodes a point on
 * SM9Curve.G1.
 */
using System.Runtime.CompilerServices;
using org.bouncycastle.crypto.generators;
using org.bouncycastle.math.ec;
using org.bouncycastle.math.ec.sm9;
using org.bouncycastle.util;
using IKVM.Attributes;
using IKVM.Runtime;

namespace org.bouncycastle.crypto.@params
{
	[SourceFile(null)]
	public class SM9EncMasterPublicKeyParameters : AsymmetricKeyParameter
	{
		private readonly ECPoint pPube;

		public virtual byte[] getEncoded()
		{
			// Passing false selects the uncompressed point encoding.
			return pPube.getEncoded(false);
		}

		public virtual ECPoint recipientPoint(byte[] identity, byte hid)
		{
			java.math.BigInteger hash = SM9Sm3.h1(Arrays.append(identity, hid), SM9Curve.N);
			return SM9Curve.P1.multiply(hash).add(pPube).normalize();
		}

		public virtual Fp12 pairingWithP2()
		{
			return SM9Pairing.pairing(pPube, SM9Curve.P2);
		}

		internal SM9EncMasterPublicKeyParameters(ECPoint publicPoint)
			: base(false)
		{
			pPube = publicPoint;
		}

		public virtual SM9EncPublicKeyParameters getUserPublicKey(byte[] identity)
		{
			return new SM9EncPublicKeyParameters(this, identity);
		}

		/// <summary>
		/// Unlike the one-argument overload, which uses HID, this overload checks the caller-chosen
		/// hid before building the public key.
		/// </summary>
		public virtual SM9EncPublicKeyParameters getUserPublicKey(byte[] identity, byte hid)
		{
			SM9EncMasterPrivateKeyParameters.checkHid(hid);
			return new SM9EncPublicKeyParameters(this, identity, hid);
		}

		public virtual ECPoint recipientPoint(byte[] identity)
		{
			return recipientPoint(identity, SM9EncMasterPrivateKeyParameters.HID);
		}

		public static SM9EncMasterPublicKeyParameters fromEncoded(byte[] encoded)
		{
			return new SM9EncMasterPublicKeyParameters(SM9Curve.G1.decodePoint(encoded));
		}
	}
}
