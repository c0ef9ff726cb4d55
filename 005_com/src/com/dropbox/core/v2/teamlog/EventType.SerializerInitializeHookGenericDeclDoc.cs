/*
 * Declares the sealed EventType class and its nested union Serializer, whose static Initialize
 * method is empty, so calling it does nothing.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;
using java.util;
using Array = System.Array;

namespace com.dropbox.core.v2.teamlog
{
	public sealed class EventType : java.lang.Object
	{
		/// <summary>
		/// The Signature attribute keeps the generic base type, UnionSerializer over EventType,
		/// which the plain base class name does not show.
		/// </summary>
		[Signature("Lcom/dropbox/core/stone/UnionSerializer<Lcom/dropbox/core/v2/teamlog/EventType;>;")]
		internal class Serializer : com.dropbox.core.stone.UnionSerializer
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			[SpecialName]
			public static void Initialize()
			{
			}
		}
	}
}
