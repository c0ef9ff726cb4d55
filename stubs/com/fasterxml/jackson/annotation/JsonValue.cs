// Stand-in for the Java annotation type com.fasterxml.jackson.annotation.JsonValue: marks the method whose result is an object's JSON value.
namespace com.fasterxml.jackson.annotation
{
	public interface JsonValue : global::java.lang.annotation.Annotation
	{

	}
}
