/*
 * Gives EventType's nested union serializer an empty static Initialize method, so calling it runs
 * no code and changes no state.
 */
using System.Runtime.CompilerServices;
using com.dropbox.core.stone;
using java.lang;
using IKVM.Attributes;

namespace com.dropbox.core.v2.teamlog
{
    public sealed partial class EventType : global::java.lang.Object
    {
        [Signature("Lcom/dropbox/core/stone/UnionSerializer<Lcom/dropbox/core/v2/teamlog/EventType;>;")]
        internal partial class Serializer : UnionSerializer
        {
            /// <summary>
            /// NoInlining keeps each call to this empty method as a real call, rather than letting
            /// the JIT inline it away.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            [SpecialName]
            public static void Initialize()
            {
            }
        }
    }
}
