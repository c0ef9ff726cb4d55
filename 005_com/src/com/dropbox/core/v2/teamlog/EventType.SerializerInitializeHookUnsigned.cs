/*
 * Gives EventType's nested union serializer an empty static Initialize method, declared in a
 * partial class.
 */
using System.Runtime.CompilerServices;

namespace com.dropbox.core.v2.teamlog
{
    public sealed partial class EventType : java.lang.Object
    {
        internal partial class Serializer : global::com.dropbox.core.stone.UnionSerializer
        {
            /// <summary>
            /// NoInlining stops the JIT from inlining calls to this empty body.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            [SpecialName]
            public static void Initialize() { }
        }
    }
}
