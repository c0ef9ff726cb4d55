// Stand-in for IKVM's attribute form of the Java annotation io.swagger.v3.oas.annotations.media.Schema: carries its values by name (both spellings the callers use).
namespace io.swagger.v3.oas.annotations.media
{
	[global::System.AttributeUsage(global::System.AttributeTargets.All)]
	public sealed class SchemaAttribute : global::ikvm.@internal.AnnotationAttributeBase, Schema
	{
		public SchemaAttribute()
		{
		}

		public SchemaAttribute(object[] definition)
		{
			setDefinition(definition);
		}

		public string description { get => (string)(getValue("description") ?? default(string)); set => setValue("description", value); }

		public string Description { get => this.description; set => this.description = value; }

		string Schema.description() => this.description;

		public string example { get => (string)(getValue("example") ?? default(string)); set => setValue("example", value); }

		public string Example { get => this.example; set => this.example = value; }

		string Schema.example() => this.example;

		public bool required { get => (bool)(getValue("required") ?? default(bool)); set => setValue("required", value); }

		public bool Required { get => this.required; set => this.required = value; }

		bool Schema.required() => this.required;
	}
}
