// Stand-in for BouncyCastle-Java's expand_message_xmd (RFC 9380 section 5.3.1) over a Merkle-Damgård digest.
namespace org.bouncycastle.crypto.hash2curve.impl
{
	public class XmdMessageExpansion : global::java.lang.Object, global::org.bouncycastle.crypto.hash2curve.MessageExpansion
	{
		private static readonly byte[] OVERSIZE_DST_PREFIX = global::org.bouncycastle.util.Strings.toUTF8ByteArray("H2C-OVERSIZE-DST-");

		private readonly global::org.bouncycastle.crypto.Digest digest;

		private readonly int bInBytes;

		private readonly int sInBytes;

		// k is the target security level in bits; the digest output must be at least 2k bits.
		public XmdMessageExpansion(global::org.bouncycastle.crypto.Digest digest, int k)
		{
			this.digest = digest;
			bInBytes = digest.getDigestSize();
			sInBytes = ((global::org.bouncycastle.crypto.ExtendedDigest)digest).getByteLength();
			if (bInBytes * 8 < 2 * k)
			{
				throw new global::java.lang.IllegalArgumentException("digest too short for security level " + k);
			}
		}

		public virtual byte[] expandMessage(byte[] msg, byte[] dst, int lenInBytes)
		{
			// Section 5.3.3: a tag over 255 bytes is replaced by H("H2C-OVERSIZE-DST-" || DST).
			if (dst.Length > 255)
			{
				dst = hash(OVERSIZE_DST_PREFIX, dst);
			}
			int ell = (lenInBytes + bInBytes - 1) / bInBytes;
			if (ell > 255 || lenInBytes > 65535 || lenInBytes < 0)
			{
				throw new global::java.lang.IllegalArgumentException("requested length out of range: " + lenInBytes);
			}
			byte[] dstPrime = global::org.bouncycastle.util.Arrays.concatenate(dst, new byte[] { (byte)dst.Length });
			// msg_prime = Z_pad || msg || I2OSP(len_in_bytes, 2) || I2OSP(0, 1) || DST_prime
			byte[] b0 = hash(new byte[sInBytes], msg, new byte[] { (byte)(lenInBytes >> 8), (byte)lenInBytes, 0 }, dstPrime);
			byte[] uniform = new byte[ell * bInBytes];
			byte[] bi = hash(b0, new byte[] { 1 }, dstPrime);
			global::System.Array.Copy(bi, 0, uniform, 0, bInBytes);
			for (int i = 2; i <= ell; i++)
			{
				byte[] mixed = new byte[bInBytes];
				for (int j = 0; j < bInBytes; j++)
				{
					mixed[j] = (byte)(b0[j] ^ bi[j]);
				}
				bi = hash(mixed, new byte[] { (byte)i }, dstPrime);
				global::System.Array.Copy(bi, 0, uniform, (i - 1) * bInBytes, bInBytes);
			}
			return global::org.bouncycastle.util.Arrays.copyOfRange(uniform, 0, lenInBytes);
		}

		private byte[] hash(params byte[][] parts)
		{
			digest.reset();
			foreach (byte[] part in parts)
			{
				digest.update(part, 0, part.Length);
			}
			byte[] output = new byte[bInBytes];
			digest.doFinal(output, 0);
			return output;
		}
	}
}
