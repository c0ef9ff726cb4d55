/*
 * Gives the EventType union serializer an empty static Initialize method, which has no effect of
 * its own when called.
 */
using System.Runtime.CompilerServices;
using com.dropbox.core.stone;

namespace com.dropbox.core.v2.teamlog
{
    public sealed partial class EventType : java.lang.Object
    {
        internal partial class Serializer : UnionSerializer
        {
            /// <summary>
            /// NoInlining keeps each call to this empty method as a real call instead of letting
            /// the JIT inline it away.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public static void Initialize()
            {
            }
        }
    }
}
