// Stand-in for the Java annotation type net.engio.mbassy.listener.Handler: its members, read through the attribute that implements it.
namespace net.engio.mbassy.listener
{
	using System;

	public interface Handler : global::java.lang.annotation.Annotation
	{
		Filter[] filters();

		string condition();

		Invoke delivery();

		int priority();

		bool rejectSubtypes();

		bool enabled();

		java.lang.Class invocation();
	}
}
