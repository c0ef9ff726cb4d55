// Stand-in for java.lang.RuntimeException.
namespace java.lang
{
	public class RuntimeException : Exception
	{
		public RuntimeException()
		{
		}

		/// <summary>
		/// Empty message reads back null, unlike Java.
		/// </summary>
		public RuntimeException(string message)
			: base(message)
		{
		}

		public RuntimeException(string message, global::System.Exception cause)
			: base(message, cause)
		{
		}

		protected RuntimeException(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}
	}
}
