// Stand-in for the Java annotation type javax.annotation.WillCloseWhenClosed: its members, read through the attribute that implements it.
namespace javax.annotation
{
	public interface WillCloseWhenClosed : global::java.lang.annotation.Annotation
	{
	}
}
