namespace com.dropbox.core.v2.teamlog
{
	/// <summary>
	/// Declared as a Java object so it runs on the IKVM-hosted Java class library.
	/// </summary>
	public sealed partial class EventType : global::java.lang.Object
	{
		/// <summary>
		/// Shown with no members of its own here.
		/// </summary>
		internal partial class Serializer : global::com.dropbox.core.stone.UnionSerializer
		{
		}
	}
}
