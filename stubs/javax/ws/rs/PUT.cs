// Stand-in for the Java annotation type javax.ws.rs.PUT: its members, read through the attribute that implements it.
namespace javax.ws.rs
{
	using System;

	public interface PUT : global::java.lang.annotation.Annotation
	{
	}
}
