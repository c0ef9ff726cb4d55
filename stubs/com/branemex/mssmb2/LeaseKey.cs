// Stand-in for com.branemex.mssmb2.LeaseKey: the 16-byte key of an SMB2 lease (MS-SMB2 2.2.13.2.8), compared by content.
namespace com.branemex.mssmb2
{
	public sealed class LeaseKey : global::java.lang.Object
	{
		private readonly byte[] key;

		public LeaseKey(byte[] key)
		{
			if (key == null || key.Length != 16)
			{
				throw new global::java.lang.IllegalArgumentException("A lease key has 16 bytes");
			}
			this.key = (byte[])key.Clone();
		}

		public static LeaseKey random() => new LeaseKey(global::System.Security.Cryptography.RandomNumberGenerator.GetBytes(16));

		public byte[] getBytes() => (byte[])key.Clone();

		public override bool equals(object o) => o is LeaseKey other && global::java.util.Arrays.equals(key, other.key);

		public override int hashCode()
		{
			int h = 1;
			foreach (byte b in key)
			{
				h = 31 * h + (sbyte)b;
			}
			return h;
		}

		public override string toString() => global::System.Convert.ToHexString(key);
	}
}
