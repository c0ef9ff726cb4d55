// Stand-in for java.nio.file.StandardCopyOption: the standard copy and move options.
namespace java.nio.file
{
	public sealed class StandardCopyOption : global::java.lang.Enum, CopyOption
	{
		public static readonly StandardCopyOption REPLACE_EXISTING = new StandardCopyOption("REPLACE_EXISTING", 0);

		public static readonly StandardCopyOption COPY_ATTRIBUTES = new StandardCopyOption("COPY_ATTRIBUTES", 1);

		public static readonly StandardCopyOption ATOMIC_MOVE = new StandardCopyOption("ATOMIC_MOVE", 2);

		private StandardCopyOption(string name, int ordinal)
			: base(name, ordinal)
		{
		}

		public static StandardCopyOption[] values() => new StandardCopyOption[] { REPLACE_EXISTING, COPY_ATTRIBUTES, ATOMIC_MOVE };
	}
}
