/*
 * Adds to the nested union serializer of EventDetails a static method, abzu, that takes no
 * arguments, returns nothing and has an empty body.
 */
using System;
using scg = System.Collections.Generic;

using com.dropbox.core;
using com.dropbox.core.stone;
using java.lang;

namespace com.dropbox.core.v2.teamlog
{
    public sealed partial class EventDetails : java.lang.Object
    {
        [global::IKVM.Attributes.SignatureAttribute("Lcom/dropbox/core/stone/UnionSerializer<Lcom/dropbox/core/v2/teamlog/EventDetails;>;")]
        internal partial class Serializer : com.dropbox.core.stone.UnionSerializer
        {
            /// <summary>
            /// NoInlining keeps each call to abzu a real call that is not merged into its caller,
            /// though running it changes no state.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::System.Runtime.CompilerServices.SpecialName]
            public static void abzu() { }
        }
    }
}
