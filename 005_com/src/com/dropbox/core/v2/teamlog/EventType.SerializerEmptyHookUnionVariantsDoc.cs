/*
 * Adds a static method with an empty body to the serializer nested in EventType, which is a union
 * serializer for EventType values; calling it has no effect.
 */
namespace com.dropbox.core.v2.teamlog {
  using System.Runtime.CompilerServices;
  using IKVM.Attributes;
  using global::java.lang;
  
  public sealed partial class EventType : global::java.lang.Object {
    [Signature("Lcom/dropbox/core/stone/UnionSerializer<Lcom/dropbox/core/v2/teamlog/EventType;>;")]
    internal partial class Serializer : global::com.dropbox.core.stone.UnionSerializer {
      
      /// <summary>
      /// NoInlining keeps each call to this empty method as a real call instead of folding it into
      /// the caller, and SpecialName marks it as special in metadata.
      /// </summary>
      [global::System.Runtime.CompilerServices.SpecialName]
      [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      public static void rtp() {
      }
    }
  }
}
