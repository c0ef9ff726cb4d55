/*
 * Represents the Java annotation MethodVal for type declarations, with three array elements
 * (className, methodName and params) stored by the base under string keys. The public constructor
 * writes all three at once, and each explicit interface method reads one key back and casts it to
 * its array type.
 */
namespace org.checkerframework.common.reflection.qual
{
	[global::IKVM.Attributes.ImplementsAttribute(new string[] { "org.checkerframework.common.reflection.qual.MethodVal" })]
	[global::System.AttributeUsageAttribute((global::System.AttributeTargets.Class |
																													 global::System.AttributeTargets.Struct |
																													 global::System.AttributeTargets.Enum |
																													 global::System.AttributeTargets.Interface |
																													 global::System.AttributeTargets.Delegate))]
	public sealed class MethodValAttribute : global::ikvm.@internal.AnnotationAttributeBase, global::org.checkerframework.common.reflection.qual.MethodVal
	{
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public MethodValAttribute(object[] a)
			: this()
		{
			setDefinition(a);
		}

		// Private: all three arrays are needed to apply the attribute from .NET.
		private MethodValAttribute()
			: base(global::IKVM.Runtime.ClassLiteral<global::org.checkerframework.common.reflection.qual.MethodVal>.Value)
		{
		}

		[global::IKVM.Attributes.HideFromJava]
		public MethodValAttribute(string[] className, string[] methodName, int[] @params)
			: this()
		{
			setValue("className", className);
			setValue("methodName", methodName);
			// @params only escapes the C# keyword; the stored key is the plain string "params",
			// the same one @params() reads.
			setValue("params", @params);
		}

		// A mismatched stored type makes any of these three casts throw InvalidCastException.
		string[] global::org.checkerframework.common.reflection.qual.MethodVal.className()
		{
			return (string[])getValue("className");
		}

		string[] global::org.checkerframework.common.reflection.qual.MethodVal.methodName()
		{
			return (string[])getValue("methodName");
		}

		int[] global::org.checkerframework.common.reflection.qual.MethodVal.@params()
		{
			// Cast to int[], matching the int[] the constructor stored.
			return (int[])getValue("params");
		}

	}
}
