// Stand-in for IKVM's LineNumberTable attribute: metadata that the decompiled Java classes carry; nothing reads it here.
namespace IKVM.Attributes
{
	[global::System.AttributeUsage(global::System.AttributeTargets.All, AllowMultiple = true)]
	public sealed class LineNumberTableAttribute : global::System.Attribute
	{
		public LineNumberTableAttribute(ushort line) { }

		public LineNumberTableAttribute(byte[] table) { }
	}
}
