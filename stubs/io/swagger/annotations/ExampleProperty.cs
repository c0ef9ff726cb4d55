// Stand-in for the Java annotation type io.swagger.annotations.ExampleProperty, held in an array by its enclosing annotation.
namespace io.swagger.annotations
{
	public interface ExampleProperty : global::java.lang.annotation.Annotation
	{
	}
}
