// Stand-in for the Java annotation type javax.ws.rs.ApplicationPath: its members, read through the attribute that implements it.
namespace javax.ws.rs
{
	using System;

	public interface ApplicationPath : global::java.lang.annotation.Annotation
	{
		string value();
	}
}
