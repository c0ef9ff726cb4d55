// Stand-in for the Java annotation type io.swagger.v3.oas.annotations.media.DependentRequired: its members, read through the attribute that implements it.
namespace io.swagger.v3.oas.annotations.media
{
	using System;

	public interface DependentRequired : global::java.lang.annotation.Annotation
	{
		string name();

		string[] value();
	}
}
