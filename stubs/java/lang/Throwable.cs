// Stand-in for java.lang.Throwable: Java's exception root, a .NET exception.
namespace java.lang
{
	public class Throwable : global::System.Exception
	{
		private readonly global::System.Collections.Generic.List<Throwable> suppressed = new global::System.Collections.Generic.List<Throwable>();

		public Throwable()
		{
		}

		public Throwable(string message)
			: base(message)
		{
		}

		public Throwable(string message, global::System.Exception cause)
			: base(message, cause)
		{
		}

		public Throwable(global::System.Exception cause)
			: base(cause?.ToString(), cause)
		{
		}

		public virtual string getMessage()
		{
			return messageOrNull();
		}

		public virtual string getLocalizedMessage()
		{
			return getMessage();
		}

		public void addSuppressed(Throwable exception)
		{
			suppressed.Add(exception);
		}

		public virtual string toString()
		{
			string message = getLocalizedMessage();
			return message == null ? GetType().FullName : GetType().FullName + ": " + message;
		}

		public override string ToString()
		{
			return toString();
		}

		// .NET fills in a default text when no message is given; Java keeps it null.
		private string messageOrNull()
		{
			return messageGiven ? base.Message : null;
		}

		private bool messageGiven => !string.IsNullOrEmpty(base.Message) && !base.Message.StartsWith("Exception of type '");

		// IKVM exception hook before a throw.
		public static void __n350b49d78442d68bfb57f494()
		{
		}

		public static void instancehelper_addSuppressed(global::System.Exception x, global::System.Exception exception)
		{
			if (x is Throwable t)
			{
				t.addSuppressed(exception as Throwable ?? new RuntimeException(exception.Message, exception));
			}
		}

		protected Throwable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}

		// getMessage on any exception: Java's message for a Throwable, the .NET one otherwise.
		public static string instancehelper_getMessage(global::System.Exception e)
		{
			return e is Throwable t ? t.getMessage() : e.Message;
		}
	}
}
