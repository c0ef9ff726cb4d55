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
