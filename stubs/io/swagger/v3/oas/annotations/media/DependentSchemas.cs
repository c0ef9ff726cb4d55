// Stand-in for the Java annotation type io.swagger.v3.oas.annotations.media.DependentSchemas: its members, read through the attribute that implements it.
namespace io.swagger.v3.oas.annotations.media
{
	using System;

	public interface DependentSchemas : global::java.lang.annotation.Annotation
	{
		DependentSchema[] value();
	}
}
