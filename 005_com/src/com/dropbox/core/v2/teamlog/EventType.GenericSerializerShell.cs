/*
 * Gives EventType a nested serializer built on the generic union serializer base.
 */
namespace com.dropbox.core.v2.teamlog
{
    public sealed class EventType
    {
        internal class Serializer : com.dropbox.core.stone.UnionSerializer<EventType>
        {
        }
    }
}
