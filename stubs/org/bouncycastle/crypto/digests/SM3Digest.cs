// Stand-in for BouncyCastle-Java's org.bouncycastle.crypto.digests.SM3Digest: the SM3 hash (GB/T 32905), handing on to BouncyCastle.Cryptography's SM3Digest.
namespace org.bouncycastle.crypto.digests
{
	/// <summary>
	/// Lacks getByteLength, unlike BouncyCastle's, so HKDFBytesGenerator's and
	/// XmdMessageExpansion's ExtendedDigest casts throw.
	/// </summary>
	public class SM3Digest : global::java.lang.Object, global::org.bouncycastle.crypto.Digest
	{
		private readonly global::Org.BouncyCastle.Crypto.Digests.SM3Digest digest = new global::Org.BouncyCastle.Crypto.Digests.SM3Digest();

		public SM3Digest()
		{
		}

		public virtual int getDigestSize()
		{
			return digest.GetDigestSize();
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
	}
}
