// Stand-in for com.branemex.msfscc.FileNotifyAction: the Action values of a FILE_NOTIFY_INFORMATION record (MS-FSCC 2.7.1).
namespace com.branemex.msfscc
{
	/// <summary>
	/// This stub has no getValue(), unlike the library enum, which exposes the numeric Action
	/// value.
	/// </summary>
	public sealed class FileNotifyAction : global::java.lang.Enum
	{
		public static readonly FileNotifyAction FILE_ACTION_ADDED = new FileNotifyAction("FILE_ACTION_ADDED", 0, 0x1L);

		public static readonly FileNotifyAction FILE_ACTION_REMOVED = new FileNotifyAction("FILE_ACTION_REMOVED", 1, 0x2L);

		public static readonly FileNotifyAction FILE_ACTION_MODIFIED = new FileNotifyAction("FILE_ACTION_MODIFIED", 2, 0x3L);

		public static readonly FileNotifyAction FILE_ACTION_RENAMED_OLD_NAME = new FileNotifyAction("FILE_ACTION_RENAMED_OLD_NAME", 3, 0x4L);

		public static readonly FileNotifyAction FILE_ACTION_RENAMED_NEW_NAME = new FileNotifyAction("FILE_ACTION_RENAMED_NEW_NAME", 4, 0x5L);

		public static readonly FileNotifyAction FILE_ACTION_ADDED_STREAM = new FileNotifyAction("FILE_ACTION_ADDED_STREAM", 5, 0x6L);

		public static readonly FileNotifyAction FILE_ACTION_REMOVED_STREAM = new FileNotifyAction("FILE_ACTION_REMOVED_STREAM", 6, 0x7L);

		public static readonly FileNotifyAction FILE_ACTION_MODIFIED_STREAM = new FileNotifyAction("FILE_ACTION_MODIFIED_STREAM", 7, 0x8L);

		public static readonly FileNotifyAction FILE_ACTION_REMOVED_BY_DELETE = new FileNotifyAction("FILE_ACTION_REMOVED_BY_DELETE", 8, 0x9L);

		public static readonly FileNotifyAction FILE_ACTION_ID_NOT_TUNNELLED = new FileNotifyAction("FILE_ACTION_ID_NOT_TUNNELLED", 9, 0xAL);

		public static readonly FileNotifyAction FILE_ACTION_TUNNELLED_ID_COLLISION = new FileNotifyAction("FILE_ACTION_TUNNELLED_ID_COLLISION", 10, 0xBL);

		private readonly long value;

		private FileNotifyAction(string name, int ordinal, long value)
			: base(name, ordinal)
		{
			this.value = value;
		}

		public static FileNotifyAction[] values() => new FileNotifyAction[] { FILE_ACTION_ADDED, FILE_ACTION_REMOVED, FILE_ACTION_MODIFIED, FILE_ACTION_RENAMED_OLD_NAME, FILE_ACTION_RENAMED_NEW_NAME, FILE_ACTION_ADDED_STREAM, FILE_ACTION_REMOVED_STREAM, FILE_ACTION_MODIFIED_STREAM, FILE_ACTION_REMOVED_BY_DELETE, FILE_ACTION_ID_NOT_TUNNELLED, FILE_ACTION_TUNNELLED_ID_COLLISION };

		// The constant whose value the record carries.
		public static FileNotifyAction valueOf(long value) => global::System.Array.Find(values(), a => a.value == value);
	}
}
