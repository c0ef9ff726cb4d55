// Stand-in for BouncyCastle-Java's SHA256Digest, handing on to BouncyCastle.Cryptography's Sha256Digest.
namespace org.bouncycastle.crypto.digests
{
	public class SHA256Digest : global::java.lang.Object, SavableDigest
	{
		private readonly global::Org.BouncyCastle.Crypto.Digests.Sha256Digest digest = new global::Org.BouncyCastle.Crypto.Digests.Sha256Digest();

		public SHA256Digest()
		{
		}

		public static SavableDigest newInstance()
		{
			return new SHA256Digest();
		}

		public virtual string getAlgorithmName()
		{
			return digest.AlgorithmName;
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

		public virtual void update(byte[] input, int inOff, int len)
		{
			digest.BlockUpdate(input, inOff, len);
		}

		public virtual int doFinal(byte[] output, int outOff)
		{
			return digest.DoFinal(output, outOff);
		}

		public virtual void reset()
		{
			digest.Reset();
		}
	}
}
