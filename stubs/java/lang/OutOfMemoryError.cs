// Stand-in for java.lang.OutOfMemoryError.
namespace java.lang
{
	public class OutOfMemoryError : VirtualMachineError
	{
		public OutOfMemoryError(string message)
			: base(message)
		{
		}

		public OutOfMemoryError(string message, global::System.Exception cause)
			: base(message, cause)
		{
		}
	}
}
