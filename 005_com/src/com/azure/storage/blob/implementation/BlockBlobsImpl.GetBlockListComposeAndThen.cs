/*
 * Adapts a call that needs a Context into a java.util.function.Function, so the call can be passed
 * where such a function is expected and chained with other functions.
 */
namespace com.azure.storage.blob.implementation
{
    public sealed partial class BlockBlobsImpl : global::java.lang.Object
   {
        private sealed partial class lfg : global::java.util.function.Function
        {
            [global::IKVM.Attributes.HideFromJavaAttribute()]
            public object apply(object a)
            {
                // The argument is cast to Context, so any other type throws InvalidCastException;
                // the eight stored values are passed through unchanged ahead of it.
                return btfu.aeox(this.btfv, this.btfw, this.btfx, this.btfy, this.btfz, this.btga, this.btgb, this.btgc, ((global::com.azure.core.util.Context)a));
            }
            
            [global::System.Runtime.CompilerServices.SpecialName()]
            public global::java.util.function.Function compose(global::java.util.function.Function a)
            {
                // Composition is handed to the shared static helper on Function, with this
                // instance and the given function.
                return global::java.util.function.Function.__n67dba47f1395bfb0dcac5b18((global::java.util.function.Function)this, a);
            }
            
            [global::System.Runtime.CompilerServices.SpecialName()]
            public global::java.util.function.Function andThen(global::java.util.function.Function a)
            {
                // Chaining after this function goes through the same kind of static helper on
                // Function.
                return global::java.util.function.Function.__n371e0bbe69d3da72c8a9571a((global::java.util.function.Function)this, a);
            }
        }
    }
}
