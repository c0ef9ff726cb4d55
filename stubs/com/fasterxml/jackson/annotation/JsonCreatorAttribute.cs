// Stand-in for IKVM's attribute form of the Java annotation com.fasterxml.jackson.annotation.JsonCreator: carries its values by name (both spellings the callers use).
namespace com.fasterxml.jackson.annotation
{
	[global::System.AttributeUsage(global::System.AttributeTargets.All)]
	public sealed class JsonCreatorAttribute : global::ikvm.@internal.AnnotationAttributeBase, JsonCreator
	{
		public JsonCreatorAttribute()
		{
		}

		public JsonCreatorAttribute(object[] definition)
		{
			setDefinition(definition);
		}


	}
}
