// Stand-in for IKVM's attribute form of the Java annotation io.swagger.annotations.ApiModelProperty: carries its values by name (both spellings the callers use).
namespace io.swagger.annotations
{
	[global::System.AttributeUsage(global::System.AttributeTargets.All)]
	public sealed class ApiModelPropertyAttribute : global::ikvm.@internal.AnnotationAttributeBase, ApiModelProperty
	{
		public ApiModelPropertyAttribute()
		{
		}

		public ApiModelPropertyAttribute(object[] definition)
		{
			setDefinition(definition);
		}

		public ApiModelPropertyAttribute(string value)
		{
			setValue("value", value);
		}

		public string value { get => (string)(getValue("value") ?? default(string)); set => setValue("value", value); }
	}
}
