/*
 * Declares the sealed EventDetails class with a nested internal serializer for union-typed
 * EventDetails values.
 */
namespace com.dropbox.core.v2.teamlog
{
    public sealed class EventDetails
    {
        internal class Serializer : com.dropbox.core.stone.UnionSerializer<EventDetails>
        {
        }
    }
}
