using System;

namespace com.dropbox.core.v2.teamlog
{
    /// <summary>
    /// Sealed type deriving from java.lang.Object, so it interoperates with Java-side APIs.
    /// </summary>
    public sealed partial class EventDetails : global::java.lang.Object 
    {
        /// <summary>
        /// Union serializer with no members of its own here.
        /// </summary>
        internal partial class Serializer : com.dropbox.core.stone.UnionSerializer
        {
        }
    }
}
