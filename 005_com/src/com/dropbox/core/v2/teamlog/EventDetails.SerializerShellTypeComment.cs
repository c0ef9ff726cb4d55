namespace com.dropbox.core.v2.teamlog
{
    // Type: com.dropbox.core.v2.teamlog.EventDetails
    public sealed partial class EventDetails : java.lang.Object
    {
        /// <summary>
        /// Nested serializer for the EventDetails union, built on the stone UnionSerializer base.
        /// </summary>
        internal partial class Serializer : com.dropbox.core.stone.UnionSerializer
        {
        }
    }
}
