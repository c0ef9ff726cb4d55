// Stand-in for IKVM's SourceFile attribute: metadata that the decompiled Java classes carry; nothing reads it here.
namespace IKVM.Attributes
{
	[global::System.AttributeUsage(global::System.AttributeTargets.All, AllowMultiple = true)]
	public sealed class SourceFileAttribute : global::System.Attribute
	{
		public SourceFileAttribute(string file) { File = file; }

		public string File { get; }
	}
}
