// Stand-in for java.lang.VirtualMachineError.
namespace java.lang
{
	public class VirtualMachineError : Error
	{
		public VirtualMachineError(string message)
			: base(message)
		{
		}

		public VirtualMachineError(string message, global::System.Exception cause)
			: base(message, cause)
		{
		}
	}
}
