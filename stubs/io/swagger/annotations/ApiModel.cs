// Stand-in for the Java annotation type io.swagger.annotations.ApiModel: Swagger 2 documentation of a model class.
namespace io.swagger.annotations
{
	public interface ApiModel : global::java.lang.annotation.Annotation
	{
	}
}
