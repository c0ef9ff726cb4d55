// Stand-in for sshj's BaseMAC: an HMAC, handing on to .NET's IncrementalHash.
namespace net.schmizz.sshj.transport.mac
{
	public class BaseMAC : global::java.lang.Object, MAC
	{
		private readonly global::System.Security.Cryptography.HashAlgorithmName hash;

		private global::System.Security.Cryptography.IncrementalHash mac;

		public BaseMAC(global::System.Security.Cryptography.HashAlgorithmName hash)
		{
			this.hash = hash;
		}

		// Each init starts over with the new key.
		public virtual void init(byte[] key)
		{
			mac?.Dispose();
			mac = global::System.Security.Cryptography.IncrementalHash.CreateHMAC(hash, key);
		}

		public virtual byte[] doFinal(byte[] input)
		{
			if (mac == null)
			{
				throw new global::java.lang.IllegalStateException("MAC not initialized");
			}
			mac.AppendData(input);
			return mac.GetHashAndReset();
		}
	}
}
