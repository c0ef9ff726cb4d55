// Stand-in for IKVM's Modifiers attribute: metadata that the decompiled Java classes carry; nothing reads it here.
namespace IKVM.Attributes
{
	[global::System.AttributeUsage(global::System.AttributeTargets.All, AllowMultiple = true)]
	public sealed class ModifiersAttribute : global::System.Attribute
	{
		public ModifiersAttribute(Modifiers modifiers) { Modifiers = modifiers; }

		public Modifiers Modifiers { get; }
	}
}
