/*
 * Declares part of EventType's nested Serializer, a UnionSerializer whose signature attribute
 * marks it as the serializer for EventType values, and gives it an empty static Initialize method.
 */
using System;
using System.CodeDom.Compiler;
using com.dropbox.core.stone;
using com.dropbox.core;
using IKVM.Attributes;


namespace com.dropbox.core.v2.teamlog {
    public sealed partial class EventType : java.lang.Object {
        [SignatureAttribute("Lcom/dropbox/core/stone/UnionSerializer<Lcom/dropbox/core/v2/teamlog/EventType;>;")]
        internal partial class Serializer : UnionSerializer {
            /// <summary>
            /// The body is empty, so a call does nothing; NoInlining keeps each call a real call
            /// instead of letting it be merged into the caller.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining), System.Runtime.CompilerServices.SpecialName]
            public static void Initialize() { }
        }
    }
}
