// Stand-in for BouncyCastle-Java's org.bouncycastle.crypto.paddings.PaddedBufferedBlockCipher: a block cipher in ECB with padding over whole messages, handing on to BouncyCastle.Cryptography's PaddedBufferedBlockCipher.
namespace org.bouncycastle.crypto.paddings
{
	public class PaddedBufferedBlockCipher : global::java.lang.Object
	{
		private readonly global::Org.BouncyCastle.Crypto.Paddings.PaddedBufferedBlockCipher cipher;

		public PaddedBufferedBlockCipher(global::org.bouncycastle.crypto.BlockCipher cipher, BlockCipherPadding padding)
		{
			this.cipher = new global::Org.BouncyCastle.Crypto.Paddings.PaddedBufferedBlockCipher(cipher.bcCipher(), padding.bcPadding());
		}

		// Takes a KeyParameter.
		public virtual void init(bool forEncryption, global::org.bouncycastle.crypto.CipherParameters param)
		{
			cipher.Init(forEncryption, new global::Org.BouncyCastle.Crypto.Parameters.KeyParameter(((global::org.bouncycastle.crypto.@params.KeyParameter)param).getKey()));
		}

		public virtual int getOutputSize(int len)
		{
			return cipher.GetOutputSize(len);
		}

		public virtual int processBytes(byte[] input, int inOff, int len, byte[] output, int outOff)
		{
			return cipher.ProcessBytes(input, inOff, len, output, outOff);
		}

		// A bad pad or an incomplete last block when decrypting is an InvalidCipherTextException.
		public virtual int doFinal(byte[] output, int outOff)
		{
			try
			{
				return cipher.DoFinal(output, outOff);
			}
			catch (global::Org.BouncyCastle.Crypto.CryptoException e)
			{
				throw new global::org.bouncycastle.crypto.InvalidCipherTextException(e.Message, e);
			}
		}
	}
}
