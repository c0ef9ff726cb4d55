// Stand-in for IKVM's CallerID: names the class making a reflective call; each caller holds a subclass of its own.
namespace ikvm.@internal
{
	public abstract class CallerID
	{
	}
}
