/*
 * Adds an empty static method to the EventType union serializer's partial class; calling it takes
 * no input and changes no state.
 */
using System;
using System.Runtime.CompilerServices;
namespace com.dropbox.core.v2.teamlog
{
public sealed partial class EventType : java.lang.Object
{
[IKVM.Attributes.Signature("Lcom/dropbox/core/stone/UnionSerializer<Lcom/dropbox/core/v2/teamlog/EventType;>;")]
internal partial class Serializer : com.dropbox.core.stone.UnionSerializer
{
/// <summary>
/// NoInlining stops the JIT from folding calls to this empty body away, so every call remains an
/// actual method call.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
[SpecialName]
public static void xya() {}
}
}
}
