/*
 * Adds to the nested union serializer of EventDetails a public static method whose empty body does
 * nothing when called.
 */
using System;
using System.Runtime.CompilerServices;
using com.dropbox.core.stone;
using IKVM.Attributes;
using java.util;
using Object = System.Object;

namespace com.dropbox.core.v2.teamlog
{
    public sealed partial class EventDetails : java.lang.Object
    {
	    [Signature("Lcom/dropbox/core/stone/UnionSerializer<Lcom/dropbox/core/v2/teamlog/EventDetails;>;")]
	    internal partial class Serializer : UnionSerializer
	    {
		    /// <summary>
		    /// NoInlining stops the JIT from folding calls to this empty method away, so each call
		    /// stays a real call.
		    /// </summary>
		    [MethodImpl(MethodImplOptions.NoInlining)]
		    [SpecialName]
		    public static void abwt()
		    {
		    }
	    }
	}
}
