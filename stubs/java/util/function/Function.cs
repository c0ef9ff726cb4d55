// Stand-in for java.util.function.Function: a one-argument function.
namespace java.util.function
{
	public interface Function
	{
		object apply(object t);
	}
}
