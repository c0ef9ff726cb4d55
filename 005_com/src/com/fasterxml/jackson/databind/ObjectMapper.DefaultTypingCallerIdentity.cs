/*
 * Exposes two constants of the nested DefaultTyping enum as static read-only properties that
 * return stored static fields, and declares a nested CallerID subclass with an empty constructor.
 */
using System;

namespace com.fasterxml.jackson.databind
{
	[global::IKVM.Attributes.Implements(new string[] { "com.fasterxml.jackson.core.Versioned", "java.io.Serializable" })]
	[global::System.Serializable]
	public partial class ObjectMapper : global::com.fasterxml.jackson.core.ObjectCodec, global::com.fasterxml.jackson.core.Versioned, java.io.Serializable.__Interface, global::System.Runtime.Serialization.ISerializable
	{
		[global::System.Serializable]
		[global::IKVM.Attributes.InnerClass((string)null, (global::IKVM.Attributes.Modifiers)16409)]
		[global::IKVM.Attributes.Signature("Ljava/lang/Enum<Lcom/fasterxml/jackson/databind/ObjectMapper$DefaultTyping;>;")]
		[global::IKVM.Attributes.Modifiers((global::IKVM.Attributes.Modifiers)16433)]
		public sealed partial class DefaultTyping : global::java.lang.Enum
		{
			[global::IKVM.Attributes.Modifiers((global::IKVM.Attributes.Modifiers)16409)]
			public static global::com.fasterxml.jackson.databind.ObjectMapper.DefaultTyping NON_FINAL
			{
				// HideFromJava keeps this getter out of the Java-side view of the class, so it
				// serves only .NET callers.
				[global::IKVM.Attributes.HideFromJava]
				get
				{
					// Reads the static field amik directly; nothing is created or computed on
					// access.
					return global::com.fasterxml.jackson.databind.ObjectMapper.DefaultTyping.amik;
				}
			}

			[global::IKVM.Attributes.Modifiers((global::IKVM.Attributes.Modifiers)16409)]
			public static global::com.fasterxml.jackson.databind.ObjectMapper.DefaultTyping EVERYTHING
			{
				[global::IKVM.Attributes.HideFromJava]
				get
				{
					// Same pattern as NON_FINAL, backed by amil instead of amik.
					return global::com.fasterxml.jackson.databind.ObjectMapper.DefaultTyping.amil;
				}
			}
		}

		// Subclass of IKVM's CallerID that adds no members of its own.
		private sealed class CallerIdentity : global::ikvm.@internal.CallerID
		{
			/// <summary>
			/// Being internal, this constructor allows instances to be created only within the same
			/// assembly.
			/// </summary>
			internal CallerIdentity()
			{
			}
		}
	}
}
