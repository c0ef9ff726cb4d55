/*
 * Adds an empty static method to the nested union serializer class of EventDetails.
 */
using System;

namespace com.dropbox.core.v2.teamlog
{
    public sealed partial class EventDetails : java.lang.Object
    {
        internal partial class Serializer : com.dropbox.core.stone.UnionSerializer
        {
            /// <summary>
            /// Calling this does nothing; it takes no arguments and returns nothing.
            /// </summary>
            public static void uco()
            {
            }
        }
    }
}
