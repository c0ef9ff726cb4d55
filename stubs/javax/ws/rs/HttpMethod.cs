// Stand-in for the Java annotation type javax.ws.rs.HttpMethod: its members, read through the attribute that implements it.
namespace javax.ws.rs
{
	using System;

	public interface HttpMethod : global::java.lang.annotation.Annotation
	{
		string value();
	}
}
