// Stand-in for BouncyCastle-Java's SHA256Digest, handing on to BouncyCastle.Cryptography's Sha256Digest.
namespace org.bouncycastle.crypto.digests
{
	public class SHA256Digest : global::java.lang.Object, SavableDigest, BouncyCastleForm<global::Org.BouncyCastle.Crypto.IDigest>
	{
		private readonly global::Org.BouncyCastle.Crypto.Digests.Sha256Digest digest = new global::Org.BouncyCastle.Crypto.Digests.Sha256Digest();

		public SHA256Digest()
		{
		}

		public static SavableDigest newInstance()
		{
			return new SHA256Digest();
		}

		public virtual int getDigestSize()
		{
			return digest.GetDigestSize();
		}

		public virtual int getByteLength()
		{
			return digest.GetByteLength();
		}

		public virtual void update(byte input)
		{
			digest.Update(input);
		}

		public virtual void update(byte[] input, int off, int len)
		{
			digest.BlockUpdate(input, off, len);
		}

		public virtual int doFinal(byte[] output, int off)
		{
			return digest.DoFinal(output, off);
		}

		public virtual void reset()
		{
			digest.Reset();
		}

		global::Org.BouncyCastle.Crypto.IDigest BouncyCastleForm<global::Org.BouncyCastle.Crypto.IDigest>.toBouncyCastle()
		{
			return new global::Org.BouncyCastle.Crypto.Digests.Sha256Digest();
		}
	}
}
