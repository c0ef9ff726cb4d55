// Stand-in for IKVM's Implements attribute: metadata that the decompiled Java classes carry; nothing reads it here.
namespace IKVM.Attributes
{
	[global::System.AttributeUsage(global::System.AttributeTargets.All, AllowMultiple = true)]
	public sealed class ImplementsAttribute : global::System.Attribute
	{
		public ImplementsAttribute(params string[] interfaces) { Interfaces = interfaces; }

		public string[] Interfaces { get; }
	}
}
