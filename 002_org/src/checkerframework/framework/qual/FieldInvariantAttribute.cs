/*
 * Represents the Java annotation FieldInvariant on type declarations, with two elements, qualifier
 * and field. The public constructor takes a .NET Type array and a string array and stores them
 * under those keys. The interface getters read them back, casting qualifier to java.lang.Class[].
 */
namespace org.checkerframework.framework.qual
{
	[global::IKVM.Attributes.ImplementsAttribute(new string[] { "org.checkerframework.framework.qual.FieldInvariant" })]
	[global::System.AttributeUsageAttribute((global::System.AttributeTargets.Class |
																													 global::System.AttributeTargets.Struct |
																													 global::System.AttributeTargets.Enum |
																													 global::System.AttributeTargets.Interface |
																													 global::System.AttributeTargets.Delegate))]
	public sealed class FieldInvariantAttribute : global::ikvm.@internal.AnnotationAttributeBase, global::org.checkerframework.framework.qual.FieldInvariant
	{
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public FieldInvariantAttribute(object[] a)
			: this()
		{
			setDefinition(a);
		}

		// Private, so both arrays must be given when applying the attribute.
		private FieldInvariantAttribute()
			: base(global::IKVM.Runtime.ClassLiteral<global::org.checkerframework.framework.qual.FieldInvariant>.Value)
		{
		}

		[global::IKVM.Attributes.HideFromJava]
		public FieldInvariantAttribute(global::System.Type[] qualifier, string[] field)
			: this()
		{
			// Stores the Type array, while qualifier() casts to java.lang.Class[]. getValue must
			// return that form or the cast throws.
			setValue("qualifier", qualifier);
			setValue("field", field);
		}

		global::java.lang.Class[] global::org.checkerframework.framework.qual.FieldInvariant.qualifier()
		{
			return (global::java.lang.Class[])getValue("qualifier");
		}

		// Reads "field" as string[], the type the constructor stored.
		string[] global::org.checkerframework.framework.qual.FieldInvariant.field()
		{
			return (string[])getValue("field");
		}

	}
}
