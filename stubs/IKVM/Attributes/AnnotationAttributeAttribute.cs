// Stand-in for IKVM's AnnotationAttribute attribute: metadata that the decompiled Java classes carry; nothing reads it here.
namespace IKVM.Attributes
{
	[global::System.AttributeUsage(global::System.AttributeTargets.All, AllowMultiple = true)]
	public sealed class AnnotationAttributeAttribute : global::System.Attribute
	{
		public AnnotationAttributeAttribute(string attributeType) { AttributeType = attributeType; }

		public string AttributeType { get; }
	}
}
