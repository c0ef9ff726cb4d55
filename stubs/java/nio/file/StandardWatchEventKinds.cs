// Stand-in for java.nio.file.StandardWatchEventKinds: the entry created, deleted and modified kinds.
namespace java.nio.file
{
	public static class StandardWatchEventKinds
	{
		public static readonly WatchEvent.Kind ENTRY_CREATE = new StdKind("ENTRY_CREATE", global::IKVM.Runtime.ClassLiteral<Path>.Value);

		public static readonly WatchEvent.Kind ENTRY_DELETE = new StdKind("ENTRY_DELETE", global::IKVM.Runtime.ClassLiteral<Path>.Value);

		public static readonly WatchEvent.Kind ENTRY_MODIFY = new StdKind("ENTRY_MODIFY", global::IKVM.Runtime.ClassLiteral<Path>.Value);

		private sealed class StdKind : global::java.lang.Object, WatchEvent.Kind
		{
			private readonly string kindName;

			/// <summary>
			/// The type is dropped here; Java's kinds keep it and return it from type().
			/// </summary>
			internal StdKind(string name, global::java.lang.Class type)
			{
				kindName = name;
			}

			public override string toString() => kindName;
		}
	}
}
