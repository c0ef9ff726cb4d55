// Stand-in for java.lang.Class: a Java class object over a .NET type.
namespace java.lang
{
	public sealed class Class : Object
	{
		private static readonly global::System.Collections.Concurrent.ConcurrentDictionary<global::System.Type, Class> classes = new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.Type, Class>();

		private readonly global::System.Type type;

		private Class(global::System.Type type)
		{
			this.type = type;
		}

		public static Class forType(global::System.Type type)
		{
			return classes.GetOrAdd(type, t => new Class(t));
		}

		/// <summary>
		/// Nested types come back with '+' as .NET writes them, where Java's binary name uses '$'.
		/// </summary>
		public string getName()
		{
			return type.FullName;
		}

		public bool isInstance(object obj)
		{
			return obj != null && type.IsInstanceOfType(obj);
		}

		public override string toString()
		{
			return (type.IsInterface ? "interface " : "class ") + getName();
		}

		public static implicit operator global::System.Type(Class c)
		{
			return c?.type;
		}

		// Finds a loaded class by its Java binary name (nested classes after '$').
		public static Class forName(string className)
		{
			// A null name throws .NET's NullReferenceException here, not Java's
			// NullPointerException.
			string typeName = className.Replace('$', '+');
			foreach (global::System.Reflection.Assembly assembly in global::System.AppDomain.CurrentDomain.GetAssemblies())
			{
				global::System.Type type = assembly.GetType(typeName, false);
				if (type != null)
				{
					return forType(type);
				}
			}
			throw new ClassNotFoundException(className);
		}

		public static Class forName(string className, global::ikvm.@internal.CallerID callerID)
		{
			return forName(className);
		}

		public reflect.Field getField(string name, global::ikvm.@internal.CallerID callerID)
		{
			global::System.Reflection.FieldInfo f = type.GetField(name, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Instance);
			if (f == null)
			{
				throw new NoSuchFieldException(name);
			}
			return new reflect.Field(f);
		}

		// java.lang.String's class stands for System.String, as IKVM maps it.
		public reflect.Method getMethod(string name, Class[] parameterTypes, global::ikvm.@internal.CallerID callerID)
		{
			// A null parameterTypes throws here, where Java treats it as an empty list.
			global::System.Type[] types = global::System.Array.ConvertAll(parameterTypes, c => c.type == typeof(String) ? typeof(string) : c.type);
			global::System.Reflection.MethodInfo m = type.GetMethod(name, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Instance, null, types, null);
			if (m == null)
			{
				throw new NoSuchMethodException(getName() + "." + name);
			}
			return new reflect.Method(m);
		}

		// The object itself when it is an instance of this class (or null); otherwise ClassCastException.
		public object cast(object obj)
		{
			if (obj != null && !isInstance(obj))
			{
				throw new ClassCastException("Cannot cast " + obj.GetType().FullName + " to " + getName());
			}
			return obj;
		}
	}
}
