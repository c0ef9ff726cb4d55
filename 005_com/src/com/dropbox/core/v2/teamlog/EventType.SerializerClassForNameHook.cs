/*
 * Loads and initializes the nested serializer class by name through the Java runtime whenever the
 * static hook is called.
 */
using System;
using System.Runtime.CompilerServices;
using ikvm.@internal;
using ikvm.lang;
using java.lang;
using IKVM.Attributes;

#pragma warning disable 1591

namespace com.dropbox.core.v2.teamlog
{
	public sealed partial class EventType : java.lang.Object
	{
		[Signature("Lcom/dropbox/core/stone/UnionSerializer<Lcom/dropbox/core/v2/teamlog/EventType;>;")]
		internal partial class Serializer : com.dropbox.core.stone.UnionSerializer
		{

			[MethodImpl(MethodImplOptions.NoInlining)]
			[SpecialName]
			public static void aifv()
			{
				// The $ marks a nested class in the binary name, and forName throws if that name
				// cannot be resolved.
				java.lang.Class.forName("com.dropbox.core.v2.teamlog.EventType$Serializer");
			}
		}
	}
}
