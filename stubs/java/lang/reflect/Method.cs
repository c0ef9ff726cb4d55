// Stand-in for java.lang.reflect.Method: a method found by Class.getMethod, called through .NET reflection.
namespace java.lang.reflect
{
	public sealed class Method : global::java.lang.Object
	{
		private readonly global::System.Reflection.MethodInfo method;

		internal Method(global::System.Reflection.MethodInfo method)
		{
			this.method = method;
		}

		// What the method throws comes back wrapped, as Java's Method.invoke does.
		public object invoke(object obj, object[] args, global::ikvm.@internal.CallerID callerID)
		{
			try
			{
				return method.Invoke(obj, args);
			}
			catch (global::System.Reflection.TargetInvocationException e)
			{
				throw new InvocationTargetException(e.InnerException);
			}
		}
	}
}
