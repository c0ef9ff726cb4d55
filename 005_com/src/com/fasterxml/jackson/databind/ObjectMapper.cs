/*
 * Part of ObjectMapper, a codec that can be serialized through both the Java and .NET mechanisms.
 * It holds a private caller-identity type and the DefaultTyping enumeration, whose NON_FINAL and
 * EVERYTHING constants are read through static getters.
 */
namespace com.fasterxml.jackson.databind {
	[global::IKVM.Attributes.Implements(new string[] {
		"com.fasterxml.jackson.core.Versioned",
		"java.io.Serializable"
	})]
	[global::System.Serializable]
	public partial class ObjectMapper : global::com.fasterxml.jackson.core.ObjectCodec, global::com.fasterxml.jackson.core.Versioned, global::java.io.Serializable.__Interface, global::System.Runtime.Serialization.ISerializable {
		// Only ObjectMapper can create this, because the class is private and its constructor is
		// internal.
		private sealed class CallerId : global::ikvm.@internal.CallerID {
			internal CallerId() {
			}
		}
		
		[global::IKVM.Attributes.Modifiers((global::IKVM.Attributes.Modifiers)16433)]
		[global::System.Serializable]
		[global::IKVM.Attributes.InnerClass(null, (global::IKVM.Attributes.Modifiers)16409)]
		[global::IKVM.Attributes.Signature("Ljava/lang/Enum<Lcom/fasterxml/jackson/databind/ObjectMapper$DefaultTyping;>;")]
		public sealed partial class DefaultTyping : global::java.lang.Enum {
			[global::IKVM.Attributes.Modifiers((global::IKVM.Attributes.Modifiers)16409)]
			public static global::com.fasterxml.jackson.databind.ObjectMapper.DefaultTyping NON_FINAL {
				[global::IKVM.Attributes.HideFromJava]
				get {
					// Returns the value held in the static field argp, with no lookup or caching.
					return argp;
				}
			}
			
			[global::IKVM.Attributes.Modifiers((global::IKVM.Attributes.Modifiers)16409)]
			public static global::com.fasterxml.jackson.databind.ObjectMapper.DefaultTyping EVERYTHING {
				[global::IKVM.Attributes.HideFromJava]
				get {
					// Reads argq the same way that NON_FINAL reads argp.
					return argq;
				}
			}
		}
	}
}
