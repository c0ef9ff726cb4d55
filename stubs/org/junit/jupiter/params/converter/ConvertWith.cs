// Stand-in for the Java annotation type org.junit.jupiter.@params.converter.ConvertWith: its members, read through the attribute that implements it.
namespace org.junit.jupiter.@params.converter
{
	using System;

	public interface ConvertWith : global::java.lang.annotation.Annotation
	{
		java.lang.Class value();
	}
}
