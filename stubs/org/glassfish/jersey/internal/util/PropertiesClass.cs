// Stand-in for the Java annotation type org.glassfish.jersey.@internal.util.PropertiesClass: its members, read through the attribute that implements it.
namespace org.glassfish.jersey.@internal.util
{
	using System;

	public interface PropertiesClass : global::java.lang.annotation.Annotation
	{
	}
}
