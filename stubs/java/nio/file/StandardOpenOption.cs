// Stand-in for java.nio.file.StandardOpenOption: the standard ways to open a file.
namespace java.nio.file
{
	public sealed class StandardOpenOption : global::java.lang.Enum, OpenOption
	{
		public static readonly StandardOpenOption READ = new StandardOpenOption("READ", 0);

		public static readonly StandardOpenOption WRITE = new StandardOpenOption("WRITE", 1);

		public static readonly StandardOpenOption APPEND = new StandardOpenOption("APPEND", 2);

		public static readonly StandardOpenOption TRUNCATE_EXISTING = new StandardOpenOption("TRUNCATE_EXISTING", 3);

		public static readonly StandardOpenOption CREATE = new StandardOpenOption("CREATE", 4);

		public static readonly StandardOpenOption CREATE_NEW = new StandardOpenOption("CREATE_NEW", 5);

		public static readonly StandardOpenOption DELETE_ON_CLOSE = new StandardOpenOption("DELETE_ON_CLOSE", 6);

		/// <summary>
		/// Java's SPARSE, ordinal 7, has no constant here; SYNC and DSYNC keep Java's ordinals.
		/// </summary>
		public static readonly StandardOpenOption SYNC = new StandardOpenOption("SYNC", 8);

		public static readonly StandardOpenOption DSYNC = new StandardOpenOption("DSYNC", 9);

		private StandardOpenOption(string name, int ordinal)
			: base(name, ordinal)
		{
		}
	}
}
