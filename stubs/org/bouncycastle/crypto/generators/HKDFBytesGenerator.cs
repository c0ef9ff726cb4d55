// Stand-in for BouncyCastle-Java's HKDF (RFC 5869) generator, handing on to BouncyCastle.Cryptography's HkdfBytesGenerator over the same digest algorithm.
namespace org.bouncycastle.crypto.generators
{
	public class HKDFBytesGenerator : global::java.lang.Object
	{
		private readonly global::Org.BouncyCastle.Crypto.Generators.HkdfBytesGenerator generator;

		public HKDFBytesGenerator(global::org.bouncycastle.crypto.Digest digest)
		{
			generator = new global::Org.BouncyCastle.Crypto.Generators.HkdfBytesGenerator(global::Org.BouncyCastle.Security.DigestUtilities.GetDigest(digest.getAlgorithmName()));
		}

		public virtual void init(global::org.bouncycastle.crypto.@params.HKDFParameters param)
		{
			generator.Init(new global::Org.BouncyCastle.Crypto.Parameters.HkdfParameters(param.ikm, param.salt, param.info));
		}

		public virtual int generateBytes(byte[] output, int outOff, int len)
		{
			return generator.GenerateBytes(output, outOff, len);
		}
	}
}
