// Stand-in for the Java annotation type net.engio.mbassy.listener.Filter, held in an array by its enclosing annotation.
namespace net.engio.mbassy.listener
{
	public interface Filter : global::java.lang.annotation.Annotation
	{
	}
}
