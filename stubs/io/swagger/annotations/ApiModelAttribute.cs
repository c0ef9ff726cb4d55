// Stand-in for IKVM's attribute form of the Java annotation io.swagger.annotations.ApiModel: carries its values by name (both spellings the callers use).
namespace io.swagger.annotations
{
	[global::System.AttributeUsage(global::System.AttributeTargets.All)]
	public sealed class ApiModelAttribute : global::ikvm.@internal.AnnotationAttributeBase, ApiModel
	{
		public ApiModelAttribute()
		{
		}

		public ApiModelAttribute(object[] definition)
		{
			setDefinition(definition);
		}

		public string description { get => (string)(getValue("description") ?? default(string)); set => setValue("description", value); }
	}
}
