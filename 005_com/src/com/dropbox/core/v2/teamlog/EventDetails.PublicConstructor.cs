/*
 * Adds a public no-argument EventDetails constructor and a static Serializer method, alof, that
 * just forwards to alog.
 */
using ikvm = IKVM.Runtime;

namespace com.dropbox.core.v2.teamlog
{
	public sealed partial class EventDetails : java.lang.Object
	{
		/// <summary>
		/// Sets no fields; it only runs the base constructor.
		/// </summary>
		public EventDetails() : base() { }

		[global::IKVM.Attributes.SignatureAttribute("Lcom/dropbox/core/stone/UnionSerializer<Lcom/dropbox/core/v2/teamlog/EventDetails;>;")]
		internal partial class Serializer : global::com.dropbox.core.stone.UnionSerializer
		{
			[global::System.Runtime.CompilerServices.SpecialName]
			public static void alof()
			{
				global::com.dropbox.core.v2.teamlog.EventDetails.Serializer.alog();
			}

		}
	}
}
