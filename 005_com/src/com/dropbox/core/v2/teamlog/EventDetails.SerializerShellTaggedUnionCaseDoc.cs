namespace com.dropbox.core.v2.teamlog {
    /// <summary>
    /// Details of a team audit-log event, carried as one case of a tagged union.
    /// </summary>
    public sealed partial class EventDetails : global::java.lang.Object {
        /// <summary>
        /// Keeps the Java generic type so the serializer is typed to EventDetails.
        /// </summary>
        [global::IKVM.Attributes.SignatureAttribute("Lcom/dropbox/core/stone/UnionSerializer<Lcom/dropbox/core/v2/teamlog/EventDetails;>;")]
        internal partial class Serializer : global::com.dropbox.core.stone.UnionSerializer {
        }
    }
}
