// Stand-in for the Java annotation type com.fasterxml.jackson.annotation.JsonCreator: marks the static factory that builds an object from its JSON value.
namespace com.fasterxml.jackson.annotation
{
	public interface JsonCreator : global::java.lang.annotation.Annotation
	{

	}
}
