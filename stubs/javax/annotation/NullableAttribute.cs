// Stand-in for IKVM's attribute form of the annotation javax.annotation.Nullable: holds the annotation's stored definition.
namespace javax.annotation
{
	[global::System.AttributeUsage(global::System.AttributeTargets.All)]
	public sealed class NullableAttribute : global::System.Attribute
	{
		public NullableAttribute(object[] definition)
		{
			Definition = definition;
		}

		public object[] Definition { get; }
	}
}
