using System;

namespace com.dropbox.core.v2.teamlog
{
	public sealed partial class EventDetails : java.lang.Object
	{
		internal partial class Serializer : com.dropbox.core.stone.UnionSerializer
		{
			// Used by the pieces (this file, EventDetails.PublicConstructor) and declared by none.
			public static EventDetails.Serializer INSTANCE;

			public static void alog()
			{
			}

			// The typed overload the bridge below hands on to; these pieces hold no tags, so the base's refusal stands.
			public void serialize(EventDetails value, com.fasterxml.jackson.core.JsonGenerator g)
			{
				base.serialize(value, g);
			}

			public override object deserialize(com.fasterxml.jackson.core.JsonParser p)
			{
				return base.deserialize(p);
			}

			public override void serialize(object value, com.fasterxml.jackson.core.JsonGenerator g)
			{
				// Casting lets the typed overload handle writing; passing anything other than
				// EventDetails throws InvalidCastException.
				serialize((EventDetails)value, g);
			}

			static Serializer()
			{
				// The shared instance is created once, when the type is first used.
				INSTANCE = new EventDetails.Serializer();
			}
		}
	}
}
