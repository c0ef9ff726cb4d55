// Stand-in for IKVM's attribute form of java.lang.annotation.Retention: holds the annotation's stored definition.
namespace java.lang.annotation
{
	[global::System.AttributeUsage(global::System.AttributeTargets.All)]
	public sealed class RetentionAttribute : global::System.Attribute
	{
		public RetentionAttribute(object[] definition)
		{
			Definition = definition;
		}

		public object[] Definition { get; }
	}
}
