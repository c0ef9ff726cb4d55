// Stand-in for java.io.EOFException.
namespace java.io
{
	public class EOFException : IOException
	{
		public EOFException()
		{
		}
	}
}
