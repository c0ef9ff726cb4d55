using System;

namespace com.dropbox.core.v2.teamlog
{
    /// <summary>
    /// Details payload of a team audit-log event; extends java.lang.Object for Java interop.
    /// </summary>
    public sealed partial class EventDetails : java.lang.Object
    {
        /// <summary>
        /// Serializes these details as a tagged union.
        /// </summary>
        internal partial class Serializer : com.dropbox.core.stone.UnionSerializer
        {
        }
    }
}
