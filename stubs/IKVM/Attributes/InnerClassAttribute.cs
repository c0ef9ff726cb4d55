// Stand-in for IKVM's InnerClass attribute: metadata that the decompiled Java classes carry; nothing reads it here.
namespace IKVM.Attributes
{
	[global::System.AttributeUsage(global::System.AttributeTargets.All, AllowMultiple = true)]
	public sealed class InnerClassAttribute : global::System.Attribute
	{
		public InnerClassAttribute(string innerClassName, Modifiers modifiers) { InnerClassName = innerClassName; Modifiers = modifiers; }

		public string InnerClassName { get; }

		public Modifiers Modifiers { get; }
	}
}
