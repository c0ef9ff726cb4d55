namespace com.dropbox.core.v2.teamlog
{
    ///Object with the type of an event
    public sealed partial class EventType : java.lang.Object
    {
        /// <summary>
        /// Serializes EventType as a tagged union, per the UnionSerializer base.
        /// </summary>
        internal partial class Serializer : com.dropbox.core.stone.UnionSerializer
        {
        }
    }
}
