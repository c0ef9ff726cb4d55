// Stand-in for IKVM's attribute form of the Java annotation com.fasterxml.jackson.annotation.JsonInclude: on a field, whether its property is written when null ("ALWAYS" writes it).
namespace com.fasterxml.jackson.annotation
{
	[global::System.AttributeUsage(global::System.AttributeTargets.Field)]
	public sealed class JsonIncludeAttribute : global::System.Attribute
	{
		public JsonIncludeAttribute(string value)
		{
			this.value = value;
		}

		public string value { get; }
	}
}
