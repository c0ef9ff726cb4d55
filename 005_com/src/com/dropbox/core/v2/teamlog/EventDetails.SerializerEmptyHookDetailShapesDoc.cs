/*
 * Adds to the EventDetails union serializer one public static method whose body is empty.
 */
using System.Runtime.CompilerServices;
using com.dropbox.core.stone;
using IKVM.Attributes;
using java.lang;

namespace com.dropbox.core.v2.teamlog
{
    public sealed partial class EventDetails : Object
    {
        [Signature("Lcom/dropbox/core/stone/UnionSerializer<Lcom/dropbox/core/v2/teamlog/EventDetails;>;")]
        internal partial class Serializer : UnionSerializer
        {
            /// <summary>
            /// Calling altp does nothing; NoInlining keeps each call a real call into this method
            /// rather than letting the JIT inline it away.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            [SpecialName]
            public static void altp()
            {
            }
        }
    }
}
