// Stand-in for the Java enum org.checkerframework.checker.formatter.qual.ConversionCategory: read back from an annotation as its constant, or as its .NET __Enum by ordinal.
namespace org.checkerframework.checker.formatter.qual
{
	public sealed class ConversionCategory : global::java.lang.Enum
	{
		private ConversionCategory(string name, int ordinal)
			: base(name, ordinal)
		{
		}

		public enum __Enum
		{
		}
	}
}
