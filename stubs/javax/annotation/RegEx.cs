// Stand-in for the Java annotation type javax.annotation.RegEx: its members, read through the attribute that implements it.
namespace javax.annotation
{
	public interface RegEx : global::java.lang.annotation.Annotation
	{
		meta.When when();
	}
}
