/*
 * Gives the nested union serializer of EventDetails a static Initialize hook with no effect.
 */
namespace com.dropbox.core.v2.teamlog
{
    public sealed partial class EventDetails : global::java.lang.Object
    {
        internal partial class Serializer : global::com.dropbox.core.stone.UnionSerializer
        {
            /// <summary>
            /// Calling this changes nothing, since its body is empty.
            /// </summary>
            public static void Initialize()
            {
            }
        }
    }
}
