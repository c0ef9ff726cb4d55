// Stand-in for the Java annotation type io.swagger.annotations.ApiModelProperty: Swagger 2 documentation of a model property.
namespace io.swagger.annotations
{
	public interface ApiModelProperty : global::java.lang.annotation.Annotation
	{
	}
}
