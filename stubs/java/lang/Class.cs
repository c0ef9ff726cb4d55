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

		internal global::System.Type Type => type;

		public static Class forType(global::System.Type type)
		{
			return classes.GetOrAdd(type, t => new Class(t));
		}

		public string getName()
		{
			return type.FullName;
		}

		public string getSimpleName()
		{
			string name = type.Name;
			int tick = name.IndexOf('`');
			return tick < 0 ? name : name.Substring(0, tick);
		}

		public bool isInstance(object obj)
		{
			return obj != null && type.IsInstanceOfType(obj);
		}

		public bool isAssignableFrom(Class c)
		{
			return type.IsAssignableFrom(c.type);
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
	}
}
