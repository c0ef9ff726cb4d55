// Stand-in for IKVM's Throws attribute: metadata that the decompiled Java classes carry; nothing reads it here.
namespace IKVM.Attributes
{
	[global::System.AttributeUsage(global::System.AttributeTargets.All, AllowMultiple = true)]
	public sealed class ThrowsAttribute : global::System.Attribute
	{
		public ThrowsAttribute(params string[] classes) { Classes = classes; }

		public string[] Classes { get; }
	}
}
