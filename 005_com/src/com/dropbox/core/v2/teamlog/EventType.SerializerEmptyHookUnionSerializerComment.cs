/*
 * Adds to the nested Serializer of EventType, which the IKVM Signature attribute marks as a
 * generic UnionSerializer over EventType, one static method that takes no input and has an empty
 * body.
 */
using System;
using System.Runtime.CompilerServices;

using IKVM.Attributes;

using com.dropbox.core.stone;

namespace com.dropbox.core.v2.teamlog
{
	public sealed partial class EventType : java.lang.Object
    {
        //
        // Summary:
        //     Union Serializer
        #pragma warning disable 0169, 1591, 1573
        [global::IKVM.Attributes.Signature("Lcom/dropbox/core/stone/UnionSerializer<Lcom/dropbox/core/v2/teamlog/EventType;>;")]
		#pragma warning restore 0169, 1591, 1573
		internal partial class Serializer : UnionSerializer
        {
            /// <summary>
            /// abxm does nothing when called, and NoInlining keeps the JIT from inlining it, so
            /// every call stays a real call.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            [global::System.Runtime.CompilerServices.SpecialName]
            public static void abxm()
            {
                
            }

        }



	}
}
