// Stand-in for IKVM's AnnotationAttributeBase: a .NET attribute that carries a Java annotation's values by name.
namespace ikvm.@internal
{
	public abstract class AnnotationAttributeBase : global::System.Attribute, global::java.lang.annotation.Annotation
	{
		private readonly global::System.Collections.Generic.Dictionary<string, object> values = new global::System.Collections.Generic.Dictionary<string, object>();

		protected AnnotationAttributeBase(global::java.lang.Class annotationClass)
		{
		}

		protected AnnotationAttributeBase()
		{
		}

		// The stored definition is the tag, the annotation's type name, then name and value pairs.
		protected void setDefinition(object[] array)
		{
			for (int i = 2; i + 1 < array.Length; i += 2)
			{
				values[(string)array[i]] = array[i + 1];
			}
		}

		protected object getValue(string name)
		{
			return values.TryGetValue(name, out object value) ? value : null;
		}

		protected void setValue(string name, object value)
		{
			values[name] = value;
		}

		protected bool getBooleanValue(string name)
		{
			return getValue(name) is bool b && b;
		}

		protected int getIntValue(string name)
		{
			return getValue(name) is object o ? global::System.Convert.ToInt32(o) : 0;
		}

		protected long getLongValue(string name)
		{
			return getValue(name) is object o ? global::System.Convert.ToInt64(o) : 0L;
		}

		protected char getCharValue(string name)
		{
			return getValue(name) is object o ? global::System.Convert.ToChar(o) : '\0';
		}
	}
}
