// Stand-in for IKVM's EnclosingMethod attribute: metadata that the decompiled Java classes carry; nothing reads it here.
namespace IKVM.Attributes
{
	[global::System.AttributeUsage(global::System.AttributeTargets.All, AllowMultiple = true)]
	public sealed class EnclosingMethodAttribute : global::System.Attribute
	{
		public EnclosingMethodAttribute(string className, string methodName, string methodSig) { ClassName = className; MethodName = methodName; MethodSig = methodSig; }

		public string ClassName { get; }

		public string MethodName { get; }

		public string MethodSig { get; }
	}
}
