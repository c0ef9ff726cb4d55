/*
 * Adds an empty static method to the nested union serializer for EventType, which the IKVM
 * Signature attribute ties to the Java type UnionSerializer<EventType>.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;

namespace com.dropbox.core.v2.teamlog
{
	public sealed partial class EventType : global::java.lang.Object
	{
        [Signature("Lcom/dropbox/core/stone/UnionSerializer<Lcom/dropbox/core/v2/teamlog/EventType;>;")]
		internal partial class Serializer : global::com.dropbox.core.stone.UnionSerializer
		{
            /// <summary>
            /// Calling this does nothing; NoInlining keeps each call as a real call, and
            /// SpecialName marks the method as special to tools.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
            public static void uko()
            {
            }
        }
    }
}
