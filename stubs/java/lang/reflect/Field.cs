// Stand-in for java.lang.reflect.Field: a field found by Class.getField, read through .NET reflection.
namespace java.lang.reflect
{
	public sealed class Field : global::java.lang.Object
	{
		private readonly global::System.Reflection.FieldInfo field;

		internal Field(global::System.Reflection.FieldInfo field)
		{
			this.field = field;
		}

		public object get(object obj, global::ikvm.@internal.CallerID callerID)
		{
			return field.GetValue(obj);
		}
	}
}
