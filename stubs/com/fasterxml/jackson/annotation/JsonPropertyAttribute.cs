// Stand-in for IKVM's attribute form of the Java annotation com.fasterxml.jackson.annotation.JsonProperty: carries its values by name (both spellings the callers use).
namespace com.fasterxml.jackson.annotation
{
	[global::System.AttributeUsage(global::System.AttributeTargets.All)]
	public sealed class JsonPropertyAttribute : global::ikvm.@internal.AnnotationAttributeBase, JsonProperty
	{
		public JsonPropertyAttribute()
		{
		}

		public JsonPropertyAttribute(object[] definition)
		{
			setDefinition(definition);
		}

		public JsonPropertyAttribute(string value)
		{
			setValue("value", value);
		}

		public string value { get => (string)(getValue("value") ?? default(string)); set => setValue("value", value); }

		public string Value { get => this.value; set => this.value = value; }
	}
}
