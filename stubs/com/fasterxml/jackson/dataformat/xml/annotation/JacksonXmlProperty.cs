// Stand-in for the Java annotation type com.fasterxml.jackson.dataformat.xml.annotation.JacksonXmlProperty: its members, read through the attribute that implements it.
namespace com.fasterxml.jackson.dataformat.xml.annotation
{
	using System;

	public interface JacksonXmlProperty : global::java.lang.annotation.Annotation
	{
		bool isAttribute();

		string localName();

		string @namespace();
	}
}
