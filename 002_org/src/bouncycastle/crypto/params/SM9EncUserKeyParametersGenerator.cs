namespace org.bouncycastle.crypto.@params
{
	/// <summary>
	/// Derives a user's encryption or key-exchange private key from an identity and hid.
	/// </summary>
	[global::IKVM.Attributes.SourceFile(null)]
	public interface SM9EncUserKeyParametersGenerator
	{
		global::org.bouncycastle.crypto.@params.SM9EncPrivateKeyParameters generateUserKey(byte[] identity, byte hid);

		global::org.bouncycastle.crypto.@params.SM9EncPrivateKeyParameters generateExchangeKey(byte[] identity, byte hid);
	}
}
