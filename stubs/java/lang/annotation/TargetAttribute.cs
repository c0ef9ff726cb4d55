// Stand-in for IKVM's attribute form of java.lang.annotation.Target: holds the annotation's stored definition.
namespace java.lang.annotation
{
	[global::System.AttributeUsage(global::System.AttributeTargets.All)]
	public sealed class TargetAttribute : global::System.Attribute
	{
		public TargetAttribute(object[] definition)
		{
			Definition = definition;
		}

		public object[] Definition { get; }
	}
}
