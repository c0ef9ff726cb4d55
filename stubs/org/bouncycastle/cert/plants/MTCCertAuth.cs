// Stand-in for BouncyCastle-Java's org.bouncycastle.cert.plants.MTCCertAuth: a Merkle Tree CA, its trust anchor ID and the hash of its logs.
namespace org.bouncycastle.cert.plants
{
	public class MTCCertAuth : global::java.lang.Object
	{
		private readonly byte[] caId;

		private readonly MerkleTreeHash hashFunc;

		// caId is the binary trust anchor ID (RELATIVE-OID contents), e.g. TrustAnchorIDs.fromDottedDecimal("32473.1").
		public MTCCertAuth(byte[] caId, MerkleTreeHash hashFunc)
		{
			this.caId = global::org.bouncycastle.util.Arrays.clone(caId);
			this.hashFunc = hashFunc;
		}

		public virtual byte[] getCaId()
		{
			return global::org.bouncycastle.util.Arrays.clone(caId);
		}

		public virtual string getDottedCaId()
		{
			return TrustAnchorIDs.toDottedDecimal(caId);
		}

		public virtual MerkleTreeHash getHashFunc()
		{
			return hashFunc;
		}

		// The ID of this CA's log logNumber: the CA ID with the arcs 0 and logNumber added.
		public virtual byte[] logId(long logNumber)
		{
			return TrustAnchorIDs.logId(caId, logNumber);
		}
	}
}
