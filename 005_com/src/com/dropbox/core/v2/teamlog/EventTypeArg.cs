/*
 * Defines a Java-style enum type for team-log event types, whose values are built from a name and
 * ordinal by the private constructor, with a nested UnionSerializer subclass for the type.
 */
namespace com.dropbox.core.v2.teamlog
{
    /// <summary>
    /// Type of the event.
    /// </summary>
    [global::System.Serializable]
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Super | global::IKVM.Attributes.Modifiers.Enum)]
    [global::IKVM.Attributes.Signature("Ljava/lang/Enum<Lcom/dropbox/core/v2/teamlog/EventTypeArg;>;")]
    public sealed class EventTypeArg : global::java.lang.Enum
    {
        // Java enums take their name and ordinal; no piece declares the constructor.
        private EventTypeArg(string name, int ordinal) : base(name, ordinal)
        {
        }

        /// <summary>
        /// The Signature attribute keeps the Java generic form, binding this UnionSerializer to
        /// EventTypeArg values.
        /// </summary>
        [global::IKVM.Attributes.Signature("Lcom/dropbox/core/stone/UnionSerializer<Lcom/dropbox/core/v2/teamlog/EventTypeArg;>;")]
        internal class Serializer : global::com.dropbox.core.stone.UnionSerializer
        {
            /// <summary>
            /// It is marked SpecialName and its body is empty, so calling it does nothing.
            /// </summary>
            [global::System.Runtime.CompilerServices.SpecialName]
            public static void anip()
            {
            }
        }
    }
}
