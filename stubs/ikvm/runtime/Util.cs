// Stand-in for IKVM's ikvm.runtime.Util: the java.lang.Class of a .NET type handle.
namespace ikvm.runtime
{
	public static class Util
	{
		public static global::java.lang.Class getClassFromTypeHandle(global::System.RuntimeTypeHandle handle)
		{
			return global::java.lang.Class.forType(global::System.Type.GetTypeFromHandle(handle));
		}
	}
}
