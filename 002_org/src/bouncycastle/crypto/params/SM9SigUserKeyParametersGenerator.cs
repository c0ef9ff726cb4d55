namespace org.bouncycastle.crypto.@params
{
	/// <summary>
	/// Derives a user's signature private key from an identity.
	/// </summary>
	[global::IKVM.Attributes.SourceFile(null)]
	public interface SM9SigUserKeyParametersGenerator
	{
		global::org.bouncycastle.crypto.@params.SM9SigPrivateKeyParameters generateUserKey(byte[] identity);
	}
}
