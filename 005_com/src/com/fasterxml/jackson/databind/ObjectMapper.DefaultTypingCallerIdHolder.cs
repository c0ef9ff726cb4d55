/*
 * Exposes three values of the nested DefaultTyping enum as static C# properties, each getter
 * returning a stored static instance, and adds an empty CallerID subclass nested in ObjectMapper.
 * The getters hold no logic, so every read of a property yields the same instance kept in its
 * backing field.
 */
using IKVM.Attributes;
using java.lang;
using System;
using System.Runtime.CompilerServices;

namespace com.fasterxml.jackson.databind
{
    [Implements(new[] {
        "com.fasterxml.jackson.core.Versioned",
        "java.io.Serializable"
    })]
    [Serializable]
    public partial class ObjectMapper : com.fasterxml.jackson.core.ObjectCodec, com.fasterxml.jackson.core.Versioned, java.io.Serializable.__Interface, System.Runtime.Serialization.ISerializable
    {
        [InnerClass(null, Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        [Signature("Ljava/lang/Enum<Lcom/fasterxml/jackson/databind/ObjectMapper$DefaultTyping;>;")]
        [Modifiers(Modifiers.Public | Modifiers.Super | Modifiers.Final | Modifiers.Enum)]
        [Serializable]
        public sealed partial class DefaultTyping : java.lang.Enum
        {
            /// <summary>
            /// Each read returns the one shared instance, so callers can compare DefaultTyping
            /// values by reference.
            /// </summary>
            [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
            public static DefaultTyping NON_CONCRETE_AND_ARRAYS
            {
                // HideFromJava keeps this getter out of the Java-facing view of the type.
                [HideFromJava]
                get { return amid; }
            }

            [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
            public static DefaultTyping NON_FINAL
            {
                [HideFromJava]
                get { return amie; }
            }

            [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
            public static DefaultTyping EVERYTHING
            {
                [HideFromJava]
                get { return amif; }
            }
        }

        // Subclasses the IKVM CallerID type without adding members, and can only be created within
        // this assembly.
        private sealed class CallerIdHolder : ikvm.@internal.CallerID
        {
            internal CallerIdHolder()
            {
            }
        }
    }
}
