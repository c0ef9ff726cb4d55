// Stand-in for the Java annotation type org.junit.jupiter.api.condition.EnabledForJreRange: its members, read through the attribute that implements it.
namespace org.junit.jupiter.api.condition
{
	using System;

	public interface EnabledForJreRange : global::java.lang.annotation.Annotation
	{
		JRE min();

		JRE max();

		string disabledReason();
	}
}
