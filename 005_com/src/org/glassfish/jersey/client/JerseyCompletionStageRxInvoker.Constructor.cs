/*
 * Declares a client invoker that offers the completion-stage reactive interface while getting its
 * request behavior from the async invoker base class, which it is built on from an invocation
 * builder.
 */
using System.Runtime.CompilerServices;

namespace org.glassfish.jersey.client
{
    [global::IKVM.Attributes.ImplementsAttribute(new string[] { "javax.ws.rs.client.CompletionStageRxInvoker" })]
    public class JerseyCompletionStageRxInvoker : JerseyInvocation.AsyncInvoker, global::javax.ws.rs.client.CompletionStageRxInvoker, global::javax.ws.rs.client.RxInvoker
    {
        // The internal constructor passes the builder straight to the base class and adds no
        // state, so only code in this assembly can create instances.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 175, 103 })]
        internal JerseyCompletionStageRxInvoker(global::org.glassfish.jersey.client.JerseyInvocation.Builder builder) : base(builder)
        {
        }
    }
}
