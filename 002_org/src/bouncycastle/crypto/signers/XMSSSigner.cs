using org.bouncycastle.crypto.@params;
using org.bouncycastle.crypto.signers.xmss;

namespace org.bouncycastle.crypto.signers
{
	/// <summary>
	/// XMSS Signer.
	/// <para>
	/// XMSS based on:
	/// <a href="https://datatracker.ietf.org/doc/html/rfc8391">RFC 8391: XMSS: Extended Hash-Based Signatures </a>
	/// </para>
	/// <para>
	/// Note: this implementation is based on the corrected algorithm as described in <a
	/// href=https://www.rfc-editor.org/errata_search.php?rfc=8391&eid=5377>Errata for RFC8391 (id=5377)</a>.
	/// </para>
	/// </summary>
	public class XMSSSigner : Signer
	{
		private readonly java.io.ByteArrayOutputStream buffer = new java.io.ByteArrayOutputStream();
		private XMSSPrivateKeyParameters privateKey;
		private XMSSPublicKeyParameters publicKey;
		private bool initSign;
		private bool hasGenerated;
		private XMSSPrivateKeyParameters collected;
		private bool collectedRemainder;

		/// <returns> The number of remaining usages of the private key. </returns>
		public virtual long getUsagesRemaining()
		{
			// Zero once getUpdatedPrivateKey has released the key.
			return privateKey == null ? 0L : privateKey.getUsagesRemaining();
		}

		/// 
		/// <returns> The XMSS signature on the buffered message, as a byte array. </returns>
		public virtual byte[] generateSignature()
		{
			lock (this)
			{
				 byte[] rv;
				byte[] hash = buffer.toByteArray();
				// The message is taken and the buffer cleared first, so it is lost even when a
				// check below throws.
				reset();
				XMSSPrivateKeyParameters privateKey = this.privateKey;
				if (initSign)
				{
					if (privateKey == null)
					{
						throw new java.lang.IllegalStateException("signing key no longer usable");
					}
				}
				else
				{
					throw new java.lang.IllegalStateException("signer not initialized for signature generation");
				}
				// Holding the key's lock keeps getUpdatedPrivateKey from swapping or releasing it
				// mid-signature.
				lock (privateKey)
				{
					if (privateKey.getUsagesRemaining() <= 0)
					{
						throw new ExhaustedPrivateKeyException("no usages of private key remaining");
					}
					if (!XMSSEngine.hasTraversalState(privateKey))
					{
						throw new java.lang.IllegalStateException("not initialized");
					}
					int index = privateKey.getIndex();
                    try
					{
						rv = XMSSEngine.generateSignature(privateKey, hash);
					}
                    finally
					{
                        // A changed index means the engine consumed a one-time key, even if it
                        // threw afterwards. The signer then counts as having signed, and any
                        // earlier handed-out key is forgotten.
                        if (privateKey.getIndex() != index)
                        {
                            hasGenerated = true;
                            collected = null;
                        }
                    }
					return rv;
				}
			}
		}

		public virtual bool verifySignature(byte[] barr)
		{
			byte[] hash = buffer.toByteArray();
			reset();
			if (initSign || publicKey == null)
			{
				throw new java.lang.IllegalStateException("signer not initialized for verification");
			}
			return XMSSEngine.verifySignature(publicKey, hash, barr);
		}

		public virtual void update(byte[] barr, int i1, int i2)
		{
			buffer.write(barr, i1, i2);
		}

		public virtual void init(bool b, CipherParameters cp)
		{
			int signer = b ? 1 : 0;
			// The random source is discarded; only the key is used.
			if (cp is ParametersWithRandom)
			{
				cp = ((ParametersWithRandom)cp).getParameters();
			}
			lock(this) {
			if (signer == 1)
			{
				this.initSign = true;
				this.hasGenerated = false;
				this.collected = null;
				this.collectedRemainder = false;
				privateKey = (XMSSPrivateKeyParameters)cp;
				publicKey = null;
			}
			else
			{
				this.initSign = false;
				publicKey = (XMSSPublicKeyParameters) cp;
			}
			reset();
			}
		}

		/// <summary>
		/// Retrieve the updated XMSS private key.
		/// After each signing the key is updated, so the signer must retrieve and persist the key again.
		/// This is done my getUpdatedPrivateKey(), and the updated key is then, typically, encoded and stored. </summary>
		/// <returns> the update private key. </returns>
		public virtual AsymmetricKeyParameter getUpdatedPrivateKey()
		{
				lock (this)
				{
					XMSSPrivateKeyParameters key = privateKey;
					if (key == null)
					{
						return null;
					}
					lock (key)
					{
						// Once a signature was made, the key is released so this signer cannot
						// sign again without init. Null means a key was already handed out
						// earlier.
						if (hasGenerated)
						{
							privateKey = null;
							if (collectedRemainder)
							{
								return null;
							}
							return key;
						}
						// Before any signing, repeat calls return the key handed out first.
						if (collected != null)
						{
							return collected;
						}
						// The handed-out key is replaced here by its successor, so the returned
						// state is not signed with again by this signer.
						if (key.getUsagesRemaining() > 0)
						{
							this.privateKey = key.getNextKey();
							this.collected = key;
							this.collectedRemainder = true;
						}
						return key;
					}
				}
		}

		public virtual void reset()
		{
			buffer.reset();
		}

		public virtual void update(byte b)
		{
			buffer.write((sbyte) b);
		}
	}
}
