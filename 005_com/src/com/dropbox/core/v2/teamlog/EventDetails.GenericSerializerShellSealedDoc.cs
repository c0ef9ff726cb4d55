/*
 * Declares a sealed EventDetails type whose nested union serializer inherits everything from
 * UnionSerializer.
 */
namespace com.dropbox.core.v2.teamlog
{
    #pragma warning disable 1591

    public sealed class EventDetails
    {
        internal class Serializer : com.dropbox.core.stone.UnionSerializer<com.dropbox.core.v2.teamlog.EventDetails>
        {
        }
    }
    #pragma warning restore 1591
}
