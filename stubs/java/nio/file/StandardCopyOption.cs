// Stand-in for java.nio.file.StandardCopyOption: the standard copy and move options.
namespace java.nio.file
{
	public sealed class StandardCopyOption : global::java.lang.Enum, CopyOption
	{
		public static readonly StandardCopyOption REPLACE_EXISTING = new StandardCopyOption("REPLACE_EXISTING", 0);

		private StandardCopyOption(string name, int ordinal)
			: base(name, ordinal)
		{
		}
	}
}
