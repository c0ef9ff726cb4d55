/*
 * Carries a single when element for the RegEx interface. .NET code sets it through the when
 * property, which takes the __Enum type. The interface method casts whatever is stored under that
 * key to meta.When.
 */
namespace javax.annotation
{
    [IKVM.Attributes.Implements("javax.annotation.RegEx")]
    public sealed class RegExAttribute : ikvm.@internal.AnnotationAttributeBase, RegEx
    {
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public RegExAttribute(object[] a)
             : base()
        {
            setDefinition(a);
        }

        meta.When RegEx.when()
        {
            return (meta.When)getValue("when");
        }

        [IKVM.Attributes.HideFromJava]
        public meta.When.__Enum when
        {
            [IKVM.Attributes.HideFromJava]
            set
            {
                setValue("when", value);
            }
        }
    }
}
