// Stand-in for BouncyCastle-Java's org.bouncycastle.util.AggregateRuntimeException: one RuntimeException carrying several, in order.
namespace org.bouncycastle.util
{
	public class AggregateRuntimeException : global::java.lang.RuntimeException
	{
		private readonly global::java.util.List exceptions;

		// The first exception is also the cause.
		public AggregateRuntimeException(string message, global::java.util.List exceptions)
			: base(message, exceptions.isEmpty() ? null : (global::System.Exception)exceptions.get(0))
		{
			this.exceptions = global::java.util.Collections.unmodifiableList(new global::java.util.ArrayList(exceptions));
		}

		[global::IKVM.Attributes.Signature("()Ljava/util/List<Ljava/lang/Throwable;>;")]
		public virtual global::java.util.List getExceptions()
		{
			return exceptions;
		}
	}
}
