/*
 * Produces cosignatures over subtrees of an MTCLog with a Bouncy Castle private key. cosignSubtree
 * encodes the log, the subtree and this cosigner's ID into one message, signs it with a Signer
 * from BcMTCSigners.createSigner for the stored algorithm, initialised on each call, and returns
 * the signature with the ID. The ID array is copied on construction and on every read, and the
 * two-argument constructor takes the algorithm from BcMTCSigners.detectAlgorithm on the key.
 */
#pragma warning disable CS0108
using System;
namespace org.bouncycastle.cert.plants.bc
{
	[global::IKVM.Attributes.SourceFile(null)]
	public class BcMTCCosigner : global::java.lang.Object, MTCCosigner
	{
		private readonly byte[] cosignerId;

		private readonly string algorithm;

		private readonly global::org.bouncycastle.crypto.@params.AsymmetricKeyParameter privateKey;

		public BcMTCCosigner(string algorithm, byte[] cosignerId, global::org.bouncycastle.crypto.@params.AsymmetricKeyParameter privateKey)
		{
			this.cosignerId = global::org.bouncycastle.util.Arrays.clone(cosignerId);
			this.algorithm = algorithm;
			this.privateKey = privateKey;
		}

		public BcMTCCosigner(byte[] cosignerId, global::org.bouncycastle.crypto.@params.AsymmetricKeyParameter privateKey)
			: this(BcMTCSigners.detectAlgorithm(privateKey), cosignerId, privateKey)
		{
		}

		public virtual byte[] getCosignerId()
		{
			return global::org.bouncycastle.util.Arrays.clone(cosignerId);
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.io.IOException" })]
		public virtual MTCSignature cosignSubtree(MTCLog log, byte[] subtree)
		{
			byte[] message = MTCCosignedMessage.encode(log, subtree, cosignerId);
			global::org.bouncycastle.crypto.Signer signer = BcMTCSigners.createSigner(algorithm);
			signer.init(true, privateKey);
			signer.update(message, 0, message.Length);
			try
			{
				return new MTCSignature(cosignerId, signer.generateSignature());
			}
			catch (global::org.bouncycastle.crypto.CryptoException ex)
			{
				// A CryptoException from signing surfaces as an IOException that carries its
				// message.
				throw (global::System.Exception)global::org.bouncycastle.util.Exceptions.ioException(new global::java.lang.StringBuilder().append("MTC cosigning failed: ").append(ex.getMessage())
					.toString(), (global::System.Exception)ex);
			}
		}
	}
}
