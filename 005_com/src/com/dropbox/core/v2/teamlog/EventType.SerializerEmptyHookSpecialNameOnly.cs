/*
 * Adds to EventType's nested union serializer one static method whose body is empty, so calling it
 * has no effect.
 */
using System;
using System.Runtime.CompilerServices;
using com.dropbox.core.stone;
namespace com.dropbox.core.v2.teamlog
{
    public sealed partial class EventType : java.lang.Object
    {
        [IKVM.Attributes.SignatureAttribute("Lcom/dropbox/core/stone/UnionSerializer<Lcom/dropbox/core/v2/teamlog/EventType;>;")]
        internal partial class Serializer : UnionSerializer
        {
            /// <summary>
            /// SpecialName only sets a metadata flag that tools and compilers may read.
            /// </summary>
            [SpecialName]
            public static void amdd()
            {
            }
        }
    }
}
