// Stand-in for BouncyCastle-Java's org.bouncycastle.crypto.engines.SM4Engine: the SM4 block cipher (GB/T 32907), handing on to BouncyCastle.Cryptography's SM4Engine.
namespace org.bouncycastle.crypto.engines
{
	public class SM4Engine : global::java.lang.Object, global::org.bouncycastle.crypto.BlockCipher
	{
		private readonly global::Org.BouncyCastle.Crypto.Engines.SM4Engine engine = new global::Org.BouncyCastle.Crypto.Engines.SM4Engine();

		public SM4Engine()
		{
		}

		global::Org.BouncyCastle.Crypto.IBlockCipher global::org.bouncycastle.crypto.BlockCipher.bcCipher()
		{
			return engine;
		}
	}
}
