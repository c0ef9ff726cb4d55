// Stand-in for IKVM's NonNestedInnerClass attribute: metadata that the decompiled Java classes carry; nothing reads it here.
namespace IKVM.Attributes
{
	[global::System.AttributeUsage(global::System.AttributeTargets.All, AllowMultiple = true)]
	public sealed class NonNestedInnerClassAttribute : global::System.Attribute
	{
		public NonNestedInnerClassAttribute(string innerClassName) { InnerClassName = innerClassName; }

		public string InnerClassName { get; }
	}
}
