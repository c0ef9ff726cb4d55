// Stand-in for BouncyCastle-Java's org.bouncycastle.crypto.params.Ed25519PublicKeyParameters: an Ed25519 public key (32 bytes), handing on to BouncyCastle.Cryptography's Ed25519PublicKeyParameters.
namespace org.bouncycastle.crypto.@params
{
	using Bc = global::Org.BouncyCastle.Crypto.Parameters;

	public sealed class Ed25519PublicKeyParameters : AsymmetricKeyParameter, BouncyCastleForm<global::Org.BouncyCastle.Crypto.ICipherParameters>
	{
		private readonly Bc.Ed25519PublicKeyParameters key;

		public Ed25519PublicKeyParameters(byte[] buf)
			: base(false)
		{
			if (buf.Length != Bc.Ed25519PublicKeyParameters.KeySize)
			{
				throw new global::java.lang.IllegalArgumentException("'buf' must have length " + Bc.Ed25519PublicKeyParameters.KeySize);
			}
			key = new Bc.Ed25519PublicKeyParameters(buf);
		}

		global::Org.BouncyCastle.Crypto.ICipherParameters BouncyCastleForm<global::Org.BouncyCastle.Crypto.ICipherParameters>.toBouncyCastle()
		{
			return key;
		}
	}
}
