namespace com.dropbox.core.v2.teamlog
{
	/// <summary>
	/// Details attached to a team activity log entry; sealed against subclassing.
	/// </summary>
	public sealed partial class EventDetails : global::java.lang.Object
	{
		/// <summary>
		/// Reads and writes the details as a tagged union.
		/// </summary>
		internal partial class Serializer : global::com.dropbox.core.stone.UnionSerializer
		{
		}
	}
}
