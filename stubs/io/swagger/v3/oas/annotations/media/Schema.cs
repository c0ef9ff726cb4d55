// Stand-in for the Java annotation type io.swagger.v3.oas.annotations.media.Schema: OpenAPI 3 documentation of a model property.
namespace io.swagger.v3.oas.annotations.media
{
	public interface Schema : global::java.lang.annotation.Annotation
	{
	}
}
