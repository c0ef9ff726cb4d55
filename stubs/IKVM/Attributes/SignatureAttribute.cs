// Stand-in for IKVM's Signature attribute: metadata that the decompiled Java classes carry; nothing reads it here.
namespace IKVM.Attributes
{
	[global::System.AttributeUsage(global::System.AttributeTargets.All, AllowMultiple = true)]
	public sealed class SignatureAttribute : global::System.Attribute
	{
		public SignatureAttribute(string signature) { Signature = signature; }

		public string Signature { get; }
	}
}
