// Stand-in for java.nio.file.CopyOption: how a file is copied or moved.
namespace java.nio.file
{
	public interface CopyOption
	{

	}
}
