// Stand-in for the Java annotation type com.fasterxml.jackson.annotation.JsonProperty: names the JSON property a field is read from and written to.
namespace com.fasterxml.jackson.annotation
{
	public interface JsonProperty : global::java.lang.annotation.Annotation
	{
	}
}
