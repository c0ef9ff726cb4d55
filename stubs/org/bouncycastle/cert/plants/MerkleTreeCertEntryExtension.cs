// Stand-in for BouncyCastle-Java's org.bouncycastle.cert.plants.MerkleTreeCertEntryExtension: one entry extension of an MTCProof, a uint16 type and its data.
namespace org.bouncycastle.cert.plants
{
	public class MerkleTreeCertEntryExtension : global::java.lang.Object
	{
		private readonly int extensionType;

		private readonly byte[] extensionData;

		public MerkleTreeCertEntryExtension(int extensionType, byte[] extensionData)
		{
			this.extensionType = extensionType;
			this.extensionData = global::org.bouncycastle.util.Arrays.clone(extensionData);
		}

		public virtual int getExtensionType()
		{
			return extensionType;
		}

		public virtual byte[] getExtensionData()
		{
			return global::org.bouncycastle.util.Arrays.clone(extensionData);
		}
	}
}
