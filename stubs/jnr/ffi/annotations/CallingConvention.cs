// Stand-in for the Java enum jnr.ffi.annotations.CallingConvention: read back from an annotation as its constant, or as its .NET __Enum by ordinal.
namespace jnr.ffi.annotations
{
	public sealed class CallingConvention : global::java.lang.Enum
	{
		private CallingConvention(string name, int ordinal)
			: base(name, ordinal)
		{
		}

		public enum __Enum
		{
		}
	}
}
