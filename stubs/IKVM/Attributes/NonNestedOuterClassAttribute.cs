// Stand-in for IKVM's NonNestedOuterClass attribute: metadata that the decompiled Java classes carry; nothing reads it here.
namespace IKVM.Attributes
{
	[global::System.AttributeUsage(global::System.AttributeTargets.All, AllowMultiple = true)]
	public sealed class NonNestedOuterClassAttribute : global::System.Attribute
	{
		public NonNestedOuterClassAttribute(string outerClassName) { OuterClassName = outerClassName; }

		public string OuterClassName { get; }
	}
}
