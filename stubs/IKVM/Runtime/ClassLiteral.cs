// Stand-in for IKVM's ClassLiteral<T>: the java.lang.Class object of a .NET type.
namespace IKVM.Runtime
{
	public static class ClassLiteral<T>
	{
		public static global::java.lang.Class Value => global::java.lang.Class.forType(typeof(T));
	}
}
