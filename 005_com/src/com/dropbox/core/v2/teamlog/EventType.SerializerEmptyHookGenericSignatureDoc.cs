/*
 * Adds a public static method with an empty body, which is never inlined, to the union serializer
 * nested in EventType.
 */
namespace com.dropbox.core.v2.teamlog {
  using System;
  using System.Runtime.CompilerServices;
  public sealed partial class EventType : java.lang.Object {
    [IKVM.Attributes.Signature("Lcom/dropbox/core/stone/UnionSerializer<Lcom/dropbox/core/v2/teamlog/EventType;>;")]
    internal partial class Serializer : com.dropbox.core.stone.UnionSerializer {
      /// <summary>
      /// Calling abvv has no effect, and NoInlining keeps each call as a real call.
      /// </summary>
      [MethodImpl(MethodImplOptions.NoInlining)]
      [System.Runtime.CompilerServices.SpecialName]
      public static void abvv() {
      }
      
    }
  }
}
#pragma warning restore 1591
