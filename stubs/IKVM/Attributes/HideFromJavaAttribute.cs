// Stand-in for IKVM's HideFromJava attribute: metadata that the decompiled Java classes carry; nothing reads it here.
namespace IKVM.Attributes
{
	[global::System.AttributeUsage(global::System.AttributeTargets.All, AllowMultiple = true)]
	public sealed class HideFromJavaAttribute : global::System.Attribute
	{
		public HideFromJavaAttribute() { }
	}
}
