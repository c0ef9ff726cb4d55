/*
 * Declares EventDetails' nested union serializer, tagged with its generic Java signature, and
 * gives it an empty static Initialize method.
 */
using System.Runtime.CompilerServices;
namespace com.dropbox.core.v2.teamlog {
public sealed partial class EventDetails : java.lang.Object {

// <summary>
// Serializer for <seealso cref="EventDetails"/>.
// </summary>
[global::IKVM.Attributes.Signature("Lcom/dropbox/core/stone/UnionSerializer<Lcom/dropbox/core/v2/teamlog/EventDetails;>;")]
internal partial class Serializer : global::com.dropbox.core.stone.UnionSerializer {

/// <summary>
/// NoInlining stops the JIT from inlining this empty method, so each call remains a real call.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
[global::System.Runtime.CompilerServices.SpecialName]
public static void Initialize()
{
}
}

}
}
