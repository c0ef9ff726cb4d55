/*
 * Declares a nested Serializer for the partial EventType class, based on UnionSerializer and tied
 * to EventType through its signature attribute, and gives it an empty static Initialize hook.
 */
using System;
using System.Collections.Generic;using System.Linq;using System.Text;using System.Runtime.Serialization;using java.io;using sys = System;using scg = System.Collections.Generic;using ikvm.@internal;namespace com.dropbox.core.v2.teamlog
{
    
    
    public sealed partial class EventType : java.lang.Object
    {
        
        /// <summary>
        /// For internal use only.
        /// </summary>
        [global::IKVM.Attributes.SignatureAttribute("Lcom/dropbox/core/stone/UnionSerializer<Lcom/dropbox/core/v2/teamlog/EventType;>;")]
        internal partial class Serializer : global::com.dropbox.core.stone.UnionSerializer
        {
            
            /// <summary>
            /// Initialize has an empty body, so calling it has no effect; NoInlining keeps each
            /// call as a real call to this method.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::System.Runtime.CompilerServices.SpecialName]
            public static void Initialize()
            {
            }
        }
    }
}
