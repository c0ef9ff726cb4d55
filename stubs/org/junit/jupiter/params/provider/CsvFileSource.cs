// Stand-in for the Java annotation type org.junit.jupiter.@params.provider.CsvFileSource: its members, read through the attribute that implements it.
namespace org.junit.jupiter.@params.provider
{
	using System;

	public interface CsvFileSource : global::java.lang.annotation.Annotation
	{
		string[] resources();

		string[] files();

		string encoding();

		string lineSeparator();

		bool useHeadersInDisplayName();

		char quoteCharacter();

		char delimiter();

		string delimiterString();

		int numLinesToSkip();

		string emptyValue();

		string[] nullValues();

		int maxCharsPerColumn();

		bool ignoreLeadingAndTrailingWhitespace();
	}
}
