// Stand-in for the Java annotation type org.junit.jupiter.api.parallel.Execution: its members, read through the attribute that implements it.
namespace org.junit.jupiter.api.parallel
{
	using System;

	public interface Execution : global::java.lang.annotation.Annotation
	{
		ExecutionMode value();
	}
}
