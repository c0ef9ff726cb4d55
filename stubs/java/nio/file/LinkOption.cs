// Stand-in for java.nio.file.LinkOption: how symbolic links are handled.
namespace java.nio.file
{
	public sealed class LinkOption : global::java.lang.Enum, OpenOption, CopyOption
	{
		public static readonly LinkOption NOFOLLOW_LINKS = new LinkOption("NOFOLLOW_LINKS", 0);

		private LinkOption(string name, int ordinal)
			: base(name, ordinal)
		{
		}

		public static LinkOption[] values() => new LinkOption[] { NOFOLLOW_LINKS };
	}
}
