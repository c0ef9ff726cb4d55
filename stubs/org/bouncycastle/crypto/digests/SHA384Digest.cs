// Stand-in for BouncyCastle-Java's org.bouncycastle.crypto.digests.SHA384Digest: SHA-384, handing on to BouncyCastle.Cryptography's Sha384Digest.
namespace org.bouncycastle.crypto.digests
{
	/// <summary>
	/// Only a Digest, unlike BouncyCastle's ExtendedDigest one, so the casts in HKDFBytesGenerator
	/// and XmdMessageExpansion throw.
	/// </summary>
	public class SHA384Digest : global::java.lang.Object, Digest, BouncyCastleForm<global::Org.BouncyCastle.Crypto.IDigest>
	{
		private readonly global::Org.BouncyCastle.Crypto.Digests.Sha384Digest digest = new global::Org.BouncyCastle.Crypto.Digests.Sha384Digest();

		public SHA384Digest()
		{
		}

		public virtual int getDigestSize()
		{
			return digest.GetDigestSize();
		}

		public virtual void update(byte @in)
		{
			digest.Update(@in);
		}

		public virtual void update(byte[] @in, int inOff, int len)
		{
			digest.BlockUpdate(@in, inOff, len);
		}

		public virtual int doFinal(byte[] @out, int outOff)
		{
			return digest.DoFinal(@out, outOff);
		}

		public virtual void reset()
		{
			digest.Reset();
		}

		global::Org.BouncyCastle.Crypto.IDigest BouncyCastleForm<global::Org.BouncyCastle.Crypto.IDigest>.toBouncyCastle()
		{
			return new global::Org.BouncyCastle.Crypto.Digests.Sha384Digest();
		}
	}
}
