// Stand-in for the Java enum javax.annotation.meta.When: read back from an annotation as its constant, or as its .NET __Enum by ordinal.
namespace javax.annotation.meta
{
	public sealed class When : global::java.lang.Enum
	{
		private When(string name, int ordinal)
			: base(name, ordinal)
		{
		}

		public enum __Enum
		{
		}
	}
}
