/*
 * Nested adapters turn FileSystemsImpl members into java.util.function.Function objects, so these
 * calls can be passed wherever a one-argument function is expected. The stateless adapters each
 * keep one shared instance, returned by their static factory, and cast the incoming Object before
 * calling a static FileSystemsImpl method. The kig adapter instead stores a FileSystemsImpl and a
 * fixed set of request arguments, and supplies the Context it receives as the last argument to
 * owner.afvy.
 */
using com.azure.storage.@file.datalake.implementation.models;
using System;

namespace com.azure.storage.@file.datalake.implementation
{
    public sealed partial class FileSystemsImpl : java.lang.Object
    {
        private sealed partial class kie : java.util.function.Function
        {
        }

        private sealed class kif : java.util.function.Function
        {
            /// <summary>
            /// Created once when the type initializes and returned to every caller of brnw; the
            /// adapter has no fields of its own, so one instance serves all callers.
            /// </summary>
            private static FileSystemsImpl.kif inst = new FileSystemsImpl.kif();

            internal kif()
            {
            }

            internal static java.util.function.Function brnw()
            {
                return inst;
            }

            public Object apply(Object a)
            {
                // A non-null argument that is not a ResponseBase makes the cast throw
                // InvalidCastException, so this function must only be applied to response values.
                return FileSystemsImpl.afvx((com.azure.core.http.rest.ResponseBase)a);
            }
        }

        private sealed class kig : java.util.function.Function
        {
            /// <summary>
            /// Set once by the constructor and never reassigned, so every apply call forwards the
            /// same argument values and only the Context changes.
            /// </summary>
            private readonly FileSystemsImpl owner;
            private readonly string prefix;
            private readonly string delimiter;
            private readonly string marker;
            /// <summary>
            /// maxResults and timeout are boxed Integers, so a null value is kept and passed on to
            /// afvy as it is.
            /// </summary>
            private readonly java.lang.Integer maxResults;
            private readonly java.util.List include;
            private readonly ListBlobsShowOnly showOnly;
            private readonly java.lang.Integer timeout;
            private readonly string requestId;

            internal kig(FileSystemsImpl owner, string prefix, string delimiter, string marker, java.lang.Integer maxResults, java.util.List include, ListBlobsShowOnly showOnly, java.lang.Integer timeout, string requestId)
            {
                this.owner = owner;
                this.prefix = prefix;
                this.delimiter = delimiter;
                this.marker = marker;
                this.maxResults = maxResults;
                this.include = include;
                this.showOnly = showOnly;
                this.timeout = timeout;
                this.requestId = requestId;
            }

            /// <summary>
            /// Builds a new adapter on each call, unlike the singleton factories, because the
            /// captured arguments differ from one call to the next.
            /// </summary>
            internal static java.util.function.Function brog(FileSystemsImpl owner, string prefix, string delimiter, string marker, java.lang.Integer maxResults, java.util.List include, ListBlobsShowOnly showOnly, java.lang.Integer timeout, string requestId)
            {
                return new FileSystemsImpl.kig(owner, prefix, delimiter, marker, maxResults, include, showOnly, timeout, requestId);
            }

            public Object apply(Object a)
            {
                // The applied value becomes the final Context argument: apply(ctx) turns into
                // afvy(prefix, delimiter, marker, maxResults, include, showOnly, timeout,
                // requestId, ctx).
                return owner.afvy(prefix, delimiter, marker, maxResults, include, showOnly, timeout, requestId, (com.azure.core.util.Context)a);
            }
        }

        private sealed class kih : java.util.function.Function
        {
            private static FileSystemsImpl.kih inst = new FileSystemsImpl.kih();

            internal kih()
            {
            }

            internal static java.util.function.Function broh()
            {
                return inst;
            }

            public Object apply(Object a)
            {
                // kih, kii and kij have the same shape and differ only in the static method that
                // receives the ListBlobsIncludeItem: afvz, afwa or afwb.
                return FileSystemsImpl.afvz((com.azure.storage.@file.datalake.implementation.models.ListBlobsIncludeItem)a);
            }
        }

        private sealed class kii : java.util.function.Function
        {
            private static FileSystemsImpl.kii inst = new FileSystemsImpl.kii();

            internal kii()
            {
            }

            internal static java.util.function.Function broi()
            {
                return inst;
            }

            public Object apply(Object a)
            {
                return FileSystemsImpl.afwa((com.azure.storage.@file.datalake.implementation.models.ListBlobsIncludeItem)a);
            }
        }

        private sealed class kij : java.util.function.Function
        {
            private static FileSystemsImpl.kij inst = new FileSystemsImpl.kij();

            internal kij()
            {
            }

            internal static java.util.function.Function broj()
            {
                return inst;
            }

            public Object apply(Object a)
            {
                return FileSystemsImpl.afwb((com.azure.storage.@file.datalake.implementation.models.ListBlobsIncludeItem)a);
            }
        }
    }
}
