/*
 * Adds a parameterless static method with an empty body to EventType's nested union serializer, so
 * calling it has no effect.
 */
using System.Runtime.CompilerServices;
using com.dropbox.core.stone;
using IKVM.Attributes;
using java.lang;

namespace com.dropbox.core.v2.teamlog
{
  public sealed partial class EventType : Object
  {
    [SignatureAttribute("Lcom/dropbox/core/stone/UnionSerializer<Lcom/dropbox/core/v2/teamlog/EventType;>;")]
    internal partial class Serializer : UnionSerializer
    {
        /// <summary>
        /// NoInlining stops the JIT from folding this empty body into its callers.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
        public static void absc()
        {
        }
    }
  }
}
