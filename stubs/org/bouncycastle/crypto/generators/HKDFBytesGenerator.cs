// Stand-in for BouncyCastle-Java's HKDF (RFC 5869) generator, handing on to BouncyCastle.Cryptography's HkdfBytesGenerator over the given digest.
namespace org.bouncycastle.crypto.generators
{
	public class HKDFBytesGenerator : global::java.lang.Object
	{
		private readonly global::Org.BouncyCastle.Crypto.Generators.HkdfBytesGenerator generator;

		public HKDFBytesGenerator(global::org.bouncycastle.crypto.Digest digest)
		{
			// A digest that is not an ExtendedDigest throws InvalidCastException here, whereas
			// BouncyCastle's HMac falls back to a block-size table looked up by algorithm name.
			generator = new global::Org.BouncyCastle.Crypto.Generators.HkdfBytesGenerator(new DigestAdapter((global::org.bouncycastle.crypto.ExtendedDigest)digest));
		}

		public virtual void init(global::org.bouncycastle.crypto.@params.HKDFParameters param)
		{
			generator.Init(new global::Org.BouncyCastle.Crypto.Parameters.HkdfParameters(param.ikm, param.salt, param.info));
		}

		public virtual int generateBytes(byte[] output, int outOff, int len)
		{
			return generator.GenerateBytes(output, outOff, len);
		}

		// Lets BouncyCastle.Cryptography's HMAC run over the Java-style digest.
		private sealed class DigestAdapter : global::Org.BouncyCastle.Crypto.IDigest
		{
			private readonly global::org.bouncycastle.crypto.ExtendedDigest digest;

			internal DigestAdapter(global::org.bouncycastle.crypto.ExtendedDigest digest)
			{
				this.digest = digest;
			}

			public string AlgorithmName => digest.GetType().Name;

			public int GetDigestSize() => digest.getDigestSize();

			public int GetByteLength() => digest.getByteLength();

			public void Update(byte input) => digest.update(input);

			public void BlockUpdate(byte[] input, int inOff, int inLen) => digest.update(input, inOff, inLen);

			public void BlockUpdate(global::System.ReadOnlySpan<byte> input) => digest.update(input.ToArray(), 0, input.Length);

			public int DoFinal(byte[] output, int outOff) => digest.doFinal(output, outOff);

			public int DoFinal(global::System.Span<byte> output)
			{
				byte[] result = new byte[digest.getDigestSize()];
				digest.doFinal(result, 0);
				new global::System.ReadOnlySpan<byte>(result).CopyTo(output);
				return result.Length;
			}

			public void Reset() => digest.reset();
		}
	}
}
