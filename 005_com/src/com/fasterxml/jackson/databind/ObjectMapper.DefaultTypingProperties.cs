/*
 * Exposes three values of the nested DefaultTyping enum as static read-only properties, each
 * getter only returning a static field of the class.
 */
using System;

namespace com.fasterxml.jackson.databind
{
  [Serializable]
  public partial class ObjectMapper : com.fasterxml.jackson.core.ObjectCodec, com.fasterxml.jackson.core.Versioned, java.io.Serializable.__Interface, System.Runtime.Serialization.ISerializable
  {
    [Serializable]
    public sealed partial class DefaultTyping : java.lang.Enum
    {
      /// <summary>
      /// No setter exists, so callers can read this value but not replace it here.
      /// </summary>
      public static ObjectMapper.DefaultTyping NON_CONCRETE_AND_ARRAYS
      {
        get { return nonConcreteAndArrays; }
      }

      public static ObjectMapper.DefaultTyping NON_FINAL
      {
        get { return nonFinal; }
      }

      /// <summary>
      /// Like the two properties above, this just returns its field.
      /// </summary>
      public static ObjectMapper.DefaultTyping EVERYTHING
      {
        get { return everything; }
      }
    }
  }
}
