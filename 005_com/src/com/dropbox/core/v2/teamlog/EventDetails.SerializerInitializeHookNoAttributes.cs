/*
 * Gives the nested event-details union serializer a static Initialize hook whose body is empty.
 */
using System;
using com.dropbox.core.stone;
using com.dropbox.core.util;
using ikvm.runtime;
 
namespace com.dropbox.core.v2.teamlog
{
	public sealed partial class EventDetails : java.lang.Object
	{
		/// <summary>
		/// For internal use only.
		/// </summary>
		internal partial class Serializer : UnionSerializer
		{
			/// <summary>
			/// Does nothing, so calling it at any time or repeatedly has no effect.
			/// </summary>
			public static void Initialize()
			{
			}
		}
	}

}
