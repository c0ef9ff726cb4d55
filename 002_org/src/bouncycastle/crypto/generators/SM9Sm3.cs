namespace org.bouncycastle.crypto.generators
{
	/// <summary>
	/// The SM3-based functions of GM/T 0044-2016: the hashes H1 and H2 onto [1, n-1] and the key
	/// derivation function KDF.
	/// </summary>
	[global::IKVM.Attributes.SourceFile(null)]
	public class SM9Sm3 : java.lang.Object
	{
		/// <summary>
		/// H1(Z, n), used to hash an identity with its hid onto [1, n-1].
		/// </summary>
		public static global::java.math.BigInteger h1(byte[] data, global::java.math.BigInteger n)
		{
			return hashToRange(1, data, n);
		}

		/// <summary>
		/// H2(Z, n), used to hash the message with the pairing value w onto [1, n-1].
		/// </summary>
		public static global::java.math.BigInteger h2(byte[] data, global::java.math.BigInteger n)
		{
			return hashToRange(2, data, n);
		}

		/// <summary>
		/// Ha = the leftmost hlen bits of SM3(prefix || Z || ct) for ct = 1, 2, ..., with hlen = 8 *
		/// ceil(5 * log2(n) / 32); the result is (Ha mod (n-1)) + 1.
		/// </summary>
		private static global::java.math.BigInteger hashToRange(byte prefix, byte[] data, global::java.math.BigInteger n)
		{
			int hlen = 8 * (int)global::System.Math.Ceiling(5.0 * global::System.Math.Log2(n.doubleValue()) / 32.0);
			byte[] ha = kdf(global::org.bouncycastle.util.Arrays.concatenate(new byte[1] { prefix }, data), hlen);
			global::java.math.BigInteger nMinusOne = n.subtract(global::java.math.BigInteger.ONE);
			return new global::java.math.BigInteger(1, ha).mod(nMinusOne).add(global::java.math.BigInteger.ONE);
		}

		/// <summary>
		/// KDF(Z, klen): SM3(Z || ct) for a 32-bit big-endian counter ct = 1, 2, ..., joined and cut to
		/// the leftmost klen bits. When klen is not a whole number of bytes the unused low bits of the
		/// last byte are zero.
		/// </summary>
		public static byte[] kdf(byte[] input, int klen)
		{
			byte[] output = new byte[(int)(((long)klen + 7) / 8)];
			global::org.bouncycastle.crypto.digests.SM3Digest digest = new global::org.bouncycastle.crypto.digests.SM3Digest();
			byte[] block = new byte[32];
			byte[] ct = new byte[4];
			int offset = 0;
			for (int i = 1; offset < output.Length; i++)
			{
				global::System.Buffers.Binary.BinaryPrimitives.WriteInt32BigEndian(ct, i);
				digest.update(input, 0, input.Length);
				digest.update(ct, 0, 4);
				digest.doFinal(block, 0);
				int chunk = global::System.Math.Min(32, output.Length - offset);
				global::System.Array.Copy(block, 0, output, offset, chunk);
				offset += chunk;
			}
			if ((klen & 7) != 0)
			{
				output[output.Length - 1] &= (byte)(0xFF << (8 - (klen & 7)));
			}
			return output;
		}

		private SM9Sm3()
		{
		}
	}
}
