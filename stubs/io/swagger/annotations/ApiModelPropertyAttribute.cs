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

		public string Value { get => this.value; set => this.value = value; }

		string ApiModelProperty.value() => this.value;

		public string example { get => (string)(getValue("example") ?? default(string)); set => setValue("example", value); }

		public string Example { get => this.example; set => this.example = value; }

		string ApiModelProperty.example() => this.example;

		public bool required { get => (bool)(getValue("required") ?? default(bool)); set => setValue("required", value); }

		public bool Required { get => this.required; set => this.required = value; }

		bool ApiModelProperty.required() => this.required;
	}
}
