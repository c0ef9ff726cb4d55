// Stand-in for java.lang.Object: the Java root class; C#'s Equals/GetHashCode/ToString hand on to equals/hashCode/toString.
namespace java.lang
{
	public class Object
	{
		public virtual bool equals(object obj)
		{
			return ReferenceEquals(this, obj);
		}

		public virtual int hashCode()
		{
			return global::System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(this);
		}

		public virtual string toString()
		{
			return getClass().getName() + "@" + hashCode().ToString("x");
		}

		public Class getClass()
		{
			return Class.forType(GetType());
		}

		public override bool Equals(object obj)
		{
			return equals(obj);
		}

		public override int GetHashCode()
		{
			return hashCode();
		}

		public override string ToString()
		{
			return toString();
		}

		public static bool instancehelper_equals(object obj, object other)
		{
			return obj.Equals(other);
		}

		public static int instancehelper_hashCode(object obj)
		{
			return obj is string s ? String.instancehelper_hashCode(s) : obj.GetHashCode();
		}

		// IKVM's getClass on a reference of any .NET type.
		public static Class instancehelper_getClass(object obj)
		{
			return Class.forType(obj.GetType());
		}

		// IKVM's toString for any object, Java or .NET.
		public static string instancehelper_toString(object o)
		{
			return o.ToString();
		}
	}
}
