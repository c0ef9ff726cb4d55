// Stand-in for java.nio.file.OpenOption: how a file is opened.
namespace java.nio.file
{
	public interface OpenOption
	{

	}
}
