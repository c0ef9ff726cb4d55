using System;
using j = com.dropbox.core;
using j2 = java;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using rb = ikvm.runtime.Startup;
using S = com.dropbox.core.stone;
using com.dropbox.core.v2.teamlog;

namespace com.dropbox.core.v2.teamlog
{
    public sealed partial class EventDetails : j2.lang.Object
    {
        
        
        // signature: Lcom/dropbox/core/stone/UnionSerializer<Lcom/dropbox/core/v2/teamlog/EventDetails;>;
        [Signature("Lcom/dropbox/core/stone/UnionSerializer<Lcom/dropbox/core/v2/teamlog/EventDetails;>;")]
        internal partial class Serializer : S.UnionSerializer
        {
        } // class Serializer
    } // class EventDetails
} // namespace com.dropbox.core.v2.teamlog
