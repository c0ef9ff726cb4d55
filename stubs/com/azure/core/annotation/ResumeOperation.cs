// Stand-in for the Java annotation type com.azure.core.annotation.ResumeOperation: its members, read through the attribute that implements it.
namespace com.azure.core.annotation
{
	using System;

	public interface ResumeOperation : global::java.lang.annotation.Annotation
	{
	}
}
