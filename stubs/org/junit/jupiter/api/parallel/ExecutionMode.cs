// Stand-in for the Java enum org.junit.jupiter.api.parallel.ExecutionMode: read back from an annotation as its constant, or as its .NET __Enum by ordinal.
namespace org.junit.jupiter.api.parallel
{
	public sealed class ExecutionMode : global::java.lang.Enum
	{
		private ExecutionMode(string name, int ordinal)
			: base(name, ordinal)
		{
		}

		public enum __Enum
		{
		}
	}
}
