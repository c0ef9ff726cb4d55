// Stand-in for BouncyCastle-Java's org.bouncycastle.crypto.params.Ed25519PrivateKeyParameters: an Ed25519 private key (32-byte seed), handing on to BouncyCastle.Cryptography's Ed25519PrivateKeyParameters.
namespace org.bouncycastle.crypto.@params
{
	using Bc = global::Org.BouncyCastle.Crypto.Parameters;

	public sealed class Ed25519PrivateKeyParameters : AsymmetricKeyParameter, BouncyCastleForm<global::Org.BouncyCastle.Crypto.ICipherParameters>
	{
		private readonly Bc.Ed25519PrivateKeyParameters key;

		public Ed25519PrivateKeyParameters(byte[] buf)
			: base(true)
		{
			if (buf.Length != Bc.Ed25519PrivateKeyParameters.KeySize)
			{
				throw new global::java.lang.IllegalArgumentException("'buf' must have length " + Bc.Ed25519PrivateKeyParameters.KeySize);
			}
			// Each call here builds a new public key object, while BouncyCastle-Java caches one
			// and returns it every time.
			key = new Bc.Ed25519PrivateKeyParameters(buf);
		}

		public Ed25519PublicKeyParameters generatePublicKey()
		{
			return new Ed25519PublicKeyParameters(key.GeneratePublicKey().GetEncoded());
		}

		global::Org.BouncyCastle.Crypto.ICipherParameters BouncyCastleForm<global::Org.BouncyCastle.Crypto.ICipherParameters>.toBouncyCastle()
		{
			return key;
		}
	}
}
