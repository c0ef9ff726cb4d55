/*
 * Adds to EventType's nested union serializer an empty static method, ubi, which the runtime never
 * inlines.
 */
namespace com.dropbox.core.v2.teamlog
{
    public sealed partial class EventType : global::java.lang.Object
    {

        [global::IKVM.Attributes.Signature("Lcom/dropbox/core/stone/UnionSerializer<Lcom/dropbox/core/v2/teamlog/EventType;>;")]
        internal partial class Serializer : global::com.dropbox.core.stone.UnionSerializer
        {
/// <summary>
/// NoInlining keeps calls to this empty body as real calls instead of letting the JIT fold them
/// away.
/// </summary>
[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public static void ubi(){}
        }
    }
}
