/*
 * Adds an empty static Init method to the nested Serializer class, which reads and writes
 * EventDetails as a union.
 */
#nullable disable
namespace com.dropbox.core.v2.teamlog;

public sealed partial class EventDetails : java.lang.Object
{
  [IKVM.Attributes.Signature("Lcom/dropbox/core/stone/UnionSerializer<Lcom/dropbox/core/v2/teamlog/EventDetails;>;")]
  internal partial class Serializer : com.dropbox.core.stone.UnionSerializer
  {
    /// <summary>
    /// The body is empty, so a call does no work of its own; NoInlining keeps each call a real call
    /// into this method.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [System.Runtime.CompilerServices.SpecialName]
    public static void Init()
    {
    }
  }
}
