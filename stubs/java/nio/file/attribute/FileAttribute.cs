// Stand-in for java.nio.file.attribute.FileAttribute: an attribute set when a file is created.
namespace java.nio.file.attribute
{
	public interface FileAttribute
	{
	}
}
