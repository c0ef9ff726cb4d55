// Stand-in for java.lang.LinkageError.
namespace java.lang
{
	public class LinkageError : Error
	{
		public LinkageError()
		{
		}
	}
}
