/*
 * Adds an empty static method to EventDetails' nested union serializer, through a partial class.
 */
using System;

namespace com.dropbox.core.v2.teamlog {
    public sealed partial class EventDetails : java.lang.Object {
        internal partial class Serializer : com.dropbox.core.stone.UnionSerializer {
            /// <summary>
            /// Calling this has no effect and changes no state.
            /// </summary>
            public static void sdi() {
            }
        }
    }
}
