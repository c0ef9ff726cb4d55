// Stand-in for java.lang.annotation.Annotation: the interface every Java annotation type extends.
namespace java.lang.annotation
{
	public interface Annotation
	{
	}
}
