// Stand-in for sshj's KeyType: the SSH key types, known by their wire names.
namespace net.valdato.sshj.common
{
	public sealed class KeyType : global::java.lang.Enum
	{
		public static readonly KeyType RSA = new KeyType("RSA", 0, "ssh-rsa");

		public static readonly KeyType ED25519 = new KeyType("ED25519", 1, "ssh-ed25519");

		public static readonly KeyType UNKNOWN = new KeyType("UNKNOWN", 2, "unknown");

		private readonly string sType;

		private KeyType(string name, int ordinal, string sType)
			: base(name, ordinal)
		{
			this.sType = sType;
		}

		// By the key's JCA algorithm name: "RSA", and "EdDSA" (or "Ed25519") for Ed25519 keys.
		public static KeyType fromKey(global::java.security.Key key)
		{
			switch (key.getAlgorithm())
			{
				case "RSA":
					return RSA;
				case "EdDSA":
				case "Ed25519":
					return ED25519;
				default:
					return UNKNOWN;
			}
		}

		public override string toString()
		{
			return sType;
		}
	}
}
