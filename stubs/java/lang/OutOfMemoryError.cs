// Stand-in for java.lang.OutOfMemoryError.
namespace java.lang
{
	public class OutOfMemoryError : VirtualMachineError
	{
		public OutOfMemoryError()
		{
		}

		public OutOfMemoryError(string message)
			: base(message)
		{
		}

		public OutOfMemoryError(string message, global::System.Exception cause)
			: base(message, cause)
		{
		}

		public OutOfMemoryError(global::System.Exception cause)
			: base(cause)
		{
		}
	}
}
