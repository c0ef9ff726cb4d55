// Stand-in for the Java annotation type org.junit.jupiter.@params.converter.JavaTimeConversionPattern: its members, read through the attribute that implements it.
namespace org.junit.jupiter.@params.converter
{
	using System;

	public interface JavaTimeConversionPattern : global::java.lang.annotation.Annotation
	{
		string value();
	}
}
