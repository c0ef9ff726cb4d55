/*
 * Adapts two response handlers to java.util.function.Function: each nested class holds one shared
 * static instance, and its apply casts the incoming object to com.azure.core.http.rest.Response
 * and returns the result of a ServicesImpl method, aenh or aeni. compose and andThen are passed on
 * to static helpers on Function.
 */
namespace com.azure.storage.blob.implementation
{
    public sealed partial class ServicesImpl : java.lang.Object
    {
        private sealed partial class fet : java.util.function.Function
        {
            private static ServicesImpl.fet inst = new ServicesImpl.fet();

            [IKVM.Attributes.HideFromJavaAttribute]
            public object apply(object a)
            {
                // A non-Response argument throws InvalidCastException before aenh runs, while null
                // passes the cast and reaches aenh as null.
                return aenh((com.azure.core.http.rest.Response)a);
            }

            [System.Runtime.CompilerServices.SpecialName]
            public java.util.function.Function compose(java.util.function.Function a)
            {
                return java.util.function.Function.__n67dba47f1395bfb0dcac5b18(this, a);
            }

            [System.Runtime.CompilerServices.SpecialName]
            public java.util.function.Function andThen(java.util.function.Function a)
            {
                return java.util.function.Function.__n371e0bbe69d3da72c8a9571a(this, a);
            }
        }

        [System.Runtime.CompilerServices.SpecialName]
        private sealed class feu : java.util.function.Function
        {
            internal feu()
            {
            }

            internal static java.util.function.Function bhae()
            {
                // Callers share this one instance instead of allocating a new function each time.
                return (java.util.function.Function)(object)inst;
            }

            /// <summary>
            /// Created once when the class is initialized and returned by bhae.
            /// </summary>
            private static ServicesImpl.feu inst = new ServicesImpl.feu();

            [IKVM.Attributes.HideFromJavaAttribute]
            public object apply(object a)
            {
                // Same cast as fet.apply, but the Response goes to aeni.
                return aeni((com.azure.core.http.rest.Response)a);
            }

            [System.Runtime.CompilerServices.SpecialName]
            public java.util.function.Function compose(java.util.function.Function a)
            {
                return java.util.function.Function.__n67dba47f1395bfb0dcac5b18(this, a);
            }

            [System.Runtime.CompilerServices.SpecialName]
            public java.util.function.Function andThen(java.util.function.Function a)
            {
                return java.util.function.Function.__n371e0bbe69d3da72c8a9571a(this, a);
            }
        }
    }
}
