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

		protected virtual object clone()
		{
			return MemberwiseClone();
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

		// IKVM's toString for any object, Java or .NET.
		public static string instancehelper_toString(object o)
		{
			return o.ToString();
		}
	}
}
