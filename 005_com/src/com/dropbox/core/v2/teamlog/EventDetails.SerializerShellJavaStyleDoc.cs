using System;

namespace com.dropbox.core.v2.teamlog {

 /// <summary>
 /// Sealed Java-style class representing details attached to a team activity log entry.
 /// </summary>
 public sealed partial class EventDetails : java.lang.Object {

  /// <summary>
  /// Signature attribute keeps the generic type UnionSerializer&lt;EventDetails&gt; visible to
  /// Java.
  /// </summary>
  [IKVM.Attributes.SignatureAttribute("Lcom/dropbox/core/stone/UnionSerializer<Lcom/dropbox/core/v2/teamlog/EventDetails;>;")]
  internal partial class Serializer : com.dropbox.core.stone.UnionSerializer {

  }
}}
