// Stand-in for the Java annotation type io.swagger.v3.oas.annotations.media.DependentSchema, held in an array by its enclosing annotation.
namespace io.swagger.v3.oas.annotations.media
{
	public interface DependentSchema : global::java.lang.annotation.Annotation
	{
	}
}
