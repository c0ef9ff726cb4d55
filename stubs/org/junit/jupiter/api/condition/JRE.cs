// Stand-in for the Java enum org.junit.jupiter.api.condition.JRE: read back from an annotation as its constant, or as its .NET __Enum by ordinal.
namespace org.junit.jupiter.api.condition
{
	public sealed class JRE : global::java.lang.Enum
	{
		private JRE(string name, int ordinal)
			: base(name, ordinal)
		{
		}

		public enum __Enum
		{
		}
	}
}
