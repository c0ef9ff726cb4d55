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

		public string example { get => (string)(getValue("example") ?? default(string)); set => setValue("example", value); }

		public bool required { get => (bool)(getValue("required") ?? default(bool)); set => setValue("required", value); }
	}
}
