// Stand-in for IKVM's NameSig attribute: metadata that the decompiled Java classes carry; nothing reads it here.
namespace IKVM.Attributes
{
	[global::System.AttributeUsage(global::System.AttributeTargets.All, AllowMultiple = true)]
	public sealed class NameSigAttribute : global::System.Attribute
	{
		public NameSigAttribute(string name, string sig) { Name = name; Sig = sig; }

		public string Name { get; }

		public string Sig { get; }
	}
}
