/*
 * Declares an empty internal, sealed attribute type that can be applied as a marker.
 */
namespace Microsoft.CodeAnalysis
{
    internal sealed class EmbeddedAttribute : global::System.Attribute
    {
        public EmbeddedAttribute() {}
    }
}
