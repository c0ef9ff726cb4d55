// Stand-in for sshj's Base64Decoder: standard Base64 text to bytes, handing on to System.Convert.
namespace net.schmizz.sshj.common
{
	public static class Base64Decoder
	{
		public static byte[] decode(string encoded)
		{
			try
			{
				return global::System.Convert.FromBase64String(encoded);
			}
			catch (global::System.FormatException e)
			{
				throw new Base64DecodingException(e);
			}
		}
	}
}
