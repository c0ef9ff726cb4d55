// Stand-in for IKVM's attribute form of the Java annotation com.fasterxml.jackson.annotation.JsonValue: carries its values by name (both spellings the callers use).
namespace com.fasterxml.jackson.annotation
{
	[global::System.AttributeUsage(global::System.AttributeTargets.All)]
	public sealed class JsonValueAttribute : global::ikvm.@internal.AnnotationAttributeBase, JsonValue
	{
		public JsonValueAttribute()
		{
		}

		public JsonValueAttribute(object[] definition)
		{
			setDefinition(definition);
		}


	}
}
