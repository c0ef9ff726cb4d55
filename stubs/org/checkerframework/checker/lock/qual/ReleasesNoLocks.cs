// Stand-in for the Java annotation type org.checkerframework.checker.@lock.qual.ReleasesNoLocks: its members, read through the attribute that implements it.
namespace org.checkerframework.checker.@lock.qual
{
	public interface ReleasesNoLocks : global::java.lang.annotation.Annotation
	{
	}
}
