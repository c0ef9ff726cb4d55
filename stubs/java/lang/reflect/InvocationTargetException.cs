// Stand-in for java.lang.reflect.InvocationTargetException: what an invoked method threw.
namespace java.lang.reflect
{
	public class InvocationTargetException : global::java.lang.ReflectiveOperationException
	{
		public InvocationTargetException(global::System.Exception cause)
			: base(cause)
		{
		}
	}
}
