// Stand-in for the Java enum org.fusesource.hawtjni.runtime.MethodFlag: read back from an annotation as its constant, or as its .NET __Enum by ordinal.
namespace org.fusesource.hawtjni.runtime
{
	public sealed class MethodFlag : global::java.lang.Enum
	{
		private MethodFlag(string name, int ordinal)
			: base(name, ordinal)
		{
		}

		public enum __Enum
		{
		}
	}
}
