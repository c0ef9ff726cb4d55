// Stand-in for the Java enum org.fusesource.hawtjni.runtime.FieldFlag: read back from an annotation as its constant, or as its .NET __Enum by ordinal.
namespace org.fusesource.hawtjni.runtime
{
	public sealed class FieldFlag : global::java.lang.Enum
	{
		private FieldFlag(string name, int ordinal)
			: base(name, ordinal)
		{
		}

		public enum __Enum
		{
		}
	}
}
