// Stand-in for java.nio.file.LinkOption: how symbolic links are handled.
namespace java.nio.file
{
	public sealed class LinkOption : global::java.lang.Enum, OpenOption, CopyOption
	{
		private LinkOption(string name, int ordinal)
			: base(name, ordinal)
		{
		}
	}
}
