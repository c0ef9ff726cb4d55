/*
 * Connects the EventType union serializer to the object-based serialize and deserialize entry
 * points of its UnionSerializer base. Reads pass straight to the base class, while writes cast the
 * value to EventType and hand it to the typed overload. A static initializer creates the shared
 * INSTANCE.
 */
using System;

namespace com.dropbox.core.v2.teamlog
{
	public sealed partial class EventType : global::java.lang.Object
	{
		[global::IKVM.Attributes.Signature("Lcom/dropbox/core/stone/UnionSerializer<Lcom/dropbox/core/v2/teamlog/EventType;>;")]
		internal partial class Serializer : global::com.dropbox.core.stone.UnionSerializer
		{
			[global::IKVM.Attributes.LineNumberTable(46265)]
			[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Bridge | global::IKVM.Attributes.Modifiers.Synthetic)]
			[global::IKVM.Attributes.Throws(new string[] {
				"java.io.IOException",
				"com.fasterxml.jackson.core.JsonParseException"
			})]
			public override object deserialize(global::com.fasterxml.jackson.core.JsonParser p)
			{
				// The base result is returned unchanged as a plain object, so callers must cast it
				// themselves.
				return base.deserialize(p);
			}

			[global::IKVM.Attributes.LineNumberTable(46265)]
			[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Bridge | global::IKVM.Attributes.Modifiers.Synthetic)]
			[global::IKVM.Attributes.Throws(new string[] {
				"java.io.IOException",
				"com.fasterxml.jackson.core.JsonGenerationException"
			})]
			public override void serialize(object value, global::com.fasterxml.jackson.core.JsonGenerator g)
			{
				// A non-null value that is not an EventType fails this cast with
				// InvalidCastException before any JSON is written.
				serialize((global::com.dropbox.core.v2.teamlog.EventType)value, g);
			}

			[global::IKVM.Attributes.LineNumberTable(46266)]
			static Serializer()
			{
				// Runs once, before the type is first used, and calls into the base class before
				// INSTANCE is assigned.
				global::com.dropbox.core.stone.UnionSerializer.agwh();
				INSTANCE = new global::com.dropbox.core.v2.teamlog.EventType.Serializer();
			}
		}
	}
}
