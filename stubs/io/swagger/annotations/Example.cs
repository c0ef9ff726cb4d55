// Stand-in for the Java annotation type io.swagger.annotations.Example: its members, read through the attribute that implements it.
namespace io.swagger.annotations
{
	using System;

	public interface Example : global::java.lang.annotation.Annotation
	{
		ExampleProperty[] value();
	}
}
