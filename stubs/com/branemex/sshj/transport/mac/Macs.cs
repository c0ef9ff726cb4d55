// Stand-in for sshj's Macs: factories of the SSH MAC algorithms.
namespace com.branemex.sshj.transport.mac
{
	public static class Macs
	{
		public static Factory HMACSHA1()
		{
			return new Factory(global::System.Security.Cryptography.HashAlgorithmName.SHA1);
		}

		/// <summary>
		/// Unlike sshj's, this factory gives no name such as hmac-sha1.
		/// </summary>
		public sealed class Factory : global::java.lang.Object
		{
			private readonly global::System.Security.Cryptography.HashAlgorithmName hash;

			internal Factory(global::System.Security.Cryptography.HashAlgorithmName hash)
			{
				this.hash = hash;
			}

			public global::net.schmizz.sshj.transport.mac.MAC create()
			{
				return new global::net.schmizz.sshj.transport.mac.BaseMAC(hash);
			}
		}
	}
}
