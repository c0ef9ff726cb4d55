// Stand-in for java.util.function.IntFunction: a function of an int.
namespace java.util.function
{
	public interface IntFunction
	{
		object apply(int value);
	}
}
