// Shared body of the signer stand-ins (Ed25519Signer, MLDSASigner, DSADigestSigner): hands on to a BouncyCastle.Cryptography ISigner.
namespace org.bouncycastle.crypto.signers
{
	using BcCrypto = global::Org.BouncyCastle.Crypto;

	public abstract class BouncyCastleSigner : global::java.lang.Object, Signer
	{
		private BcCrypto.ISigner signer;

		// The BouncyCastle.Cryptography signer for the given key.
		internal abstract BcCrypto.ISigner createSigner(BcCrypto.ICipherParameters key);

		public virtual void init(bool forSigning, CipherParameters param)
		{
			// ParametersWithRandom and other wrappers are rejected here, though
			// BouncyCastle-Java's signers unwrap them.
			if (!(param is BouncyCastleForm<BcCrypto.ICipherParameters> key))
			{
				throw new global::java.lang.IllegalArgumentException("unsupported key: " + (param == null ? "null" : param.GetType().FullName));
			}
			try
			{
				BcCrypto.ICipherParameters bcKey = key.toBouncyCastle();
				signer = createSigner(bcKey);
				signer.Init(forSigning, bcKey);
			}
			catch (global::System.ArgumentException e)
			{
				throw new global::java.lang.IllegalArgumentException(e.Message, e);
			}
		}

		public virtual void update(byte[] @in, int off, int len)
		{
			ready().BlockUpdate(@in, off, len);
		}

		public virtual byte[] generateSignature()
		{
			try
			{
				return ready().GenerateSignature();
			}
			catch (BcCrypto.CryptoException e)
			{
				throw new CryptoException(e.Message, e);
			}
			catch (global::System.InvalidOperationException e)
			{
				throw new global::java.lang.IllegalStateException(e.Message, e);
			}
		}

		public virtual bool verifySignature(byte[] signature)
		{
			try
			{
				return ready().VerifySignature(signature);
			}
			catch (global::System.InvalidOperationException e)
			{
				throw new global::java.lang.IllegalStateException(e.Message, e);
			}
		}

		private BcCrypto.ISigner ready()
		{
			// Here update and reset throw before init, unlike BouncyCastle-Java's Ed25519Signer
			// and DSADigestSigner, which allow them.
			if (signer == null)
			{
				throw new global::java.lang.IllegalStateException("signer not initialised");
			}
			return signer;
		}

		public virtual void update(byte b)
		{
			ready().Update(b);
		}

		public virtual void reset()
		{
			ready().Reset();
		}
	}
}
