// Stand-in for the Java annotation type org.junit.jupiter.api.condition.DisabledIfSystemProperty: its members, read through the attribute that implements it.
namespace org.junit.jupiter.api.condition
{
	using System;

	public interface DisabledIfSystemProperty : global::java.lang.annotation.Annotation
	{
		string named();

		string matches();

		string disabledReason();
	}
}
