/*
 * PageBlobsImpl holds small java.util.function.Function objects, so its methods can be passed to
 * code that expects a one-argument function. The capturing classes store a PageBlobsImpl and a
 * full set of request arguments when they are built. When apply later receives a Context, they
 * forward everything to one instance method (aegl, aego, aegp, aegs, aegt or aegw), with that
 * Context appended last. The stateless classes are reached through a static factory that returns
 * one shared instance, and they hand a ResponseBase to a static method (aegm, aegn, aegq, aegr,
 * aegu or aegv). Between apply calls on one object, only the passed-in argument varies.
 */
namespace com.azure.storage.blob.implementation
{
    using Context = com.azure.core.util.Context;
    using com.azure.storage.blob.implementation.models;
    using com.azure.storage.blob.models;
    using IKVM.Attributes;
    using Object = java.lang.Object;
    using Integer = java.lang.Integer;
    using Long = java.lang.Long;
    using OffsetDateTime = java.time.OffsetDateTime;
    using Function = java.util.function.Function;
    public sealed partial class PageBlobsImpl : Object
    {
        private sealed partial class gma : Function
        {
            /// <summary>
            /// Copies the outer instance and the thirteen request arguments into the bj-prefixed
            /// fields, in parameter order, so apply can replay them later; timeout is a
            /// java.lang.Integer reference and may be null, while blobContentLength is a primitive
            /// long and always carries a value.
            /// </summary>
            internal gma(PageBlobsImpl outer, string containerName, string blob, long blobContentLength, Integer timeout, string leaseId, OffsetDateTime ifModifiedSince, OffsetDateTime ifUnmodifiedSince, string ifMatch, string ifNoneMatch, string ifTags, string requestId, CpkInfo cpkInfo, EncryptionScope encryptionScope)
            {
                bjnv = outer;
                bjnw = containerName;
                bjnx = blob;
                bjny = blobContentLength;
                bjnz = timeout;
                bjoa = leaseId;
                bjob = ifModifiedSince;
                bjoc = ifUnmodifiedSince;
                bjod = ifMatch;
                bjoe = ifNoneMatch;
                bjof = ifTags;
                bjog = requestId;
                bjoh = cpkInfo;
                bjoi = encryptionScope;
            }

            /// <summary>
            /// Static factory typed as Function; unlike the stateless classes below, it builds a
            /// new gma on every call, because the captured arguments differ from one request to the
            /// next.
            /// </summary>
            internal static Function bjoj(PageBlobsImpl outer, string containerName, string blob, long blobContentLength, Integer timeout, string leaseId, OffsetDateTime ifModifiedSince, OffsetDateTime ifUnmodifiedSince, string ifMatch, string ifNoneMatch, string ifTags, string requestId, CpkInfo cpkInfo, EncryptionScope encryptionScope)
            {
                return new gma(outer, containerName, blob, blobContentLength, timeout, leaseId, ifModifiedSince, ifUnmodifiedSince, ifMatch, ifNoneMatch, ifTags, requestId, cpkInfo, encryptionScope);
            }

            [HideFromJava]
            public object apply(object context)
            {
                // The argument arrives as object and is cast to Context: null passes the cast and
                // reaches aegl as null, while any non-Context object throws InvalidCastException
                // before aegl runs. The order must match aegl's parameter list, since ifMatch,
                // ifNoneMatch, ifTags and requestId are all strings and a swap would still
                // compile.
                return bjnv.aegl(bjnw, bjnx, bjny, bjnz, bjoa, bjob, bjoc, bjod, bjoe, bjof, bjog, bjoh, bjoi, (Context)context);
            }
        }

        /// <summary>
        /// Has no fields, so one shared instance can serve every caller.
        /// </summary>
        private sealed class gmb : Function
        {
            internal gmb()
            {
            }

            /// <summary>
            /// Returns the cached inst rather than constructing, so two calls give back the same
            /// reference and compare equal by identity.
            /// </summary>
            internal static Function bjok()
            {
                return inst;
            }

            /// <summary>
            /// Set by the static initializer of gmb, so it exists before bjok first returns it.
            /// </summary>
            private static readonly gmb inst = new gmb();

            [HideFromJava]
            public object apply(object response)
            {
                // Casts the incoming object to ResponseBase and passes it to the static aegm,
                // returning aegm's result unchanged; an object of any other type throws
                // InvalidCastException first.
                return aegm((com.azure.core.http.rest.ResponseBase)response);
            }
        }

        /// <summary>
        /// Same shape as gmb, one cached stateless instance, but its apply routes to aegn instead
        /// of aegm.
        /// </summary>
        private sealed class gmc : Function
        {
            internal gmc()
            {
            }

            internal static Function bjol()
            {
                return inst;
            }

            private static readonly gmc inst = new gmc();

            [HideFromJava]
            public object apply(object response)
            {
                // A non-ResponseBase argument throws InvalidCastException here, before aegn is
                // reached.
                return aegn((com.azure.core.http.rest.ResponseBase)response);
            }
        }

        /// <summary>
        /// Captures the same thirteen values as gma, with the same types and order, but forwards to
        /// aego instead of aegl; its fields are readonly, so they cannot be replaced after
        /// construction.
        /// </summary>
        private sealed class gmd : Function
        {
            private readonly PageBlobsImpl outer;

            private readonly string containerName;

            private readonly string blob;

            private readonly long blobContentLength;

            private readonly Integer timeout;

            private readonly string leaseId;

            private readonly OffsetDateTime ifModifiedSince;

            private readonly OffsetDateTime ifUnmodifiedSince;

            private readonly string ifMatch;

            private readonly string ifNoneMatch;

            private readonly string ifTags;

            private readonly string requestId;

            private readonly CpkInfo cpkInfo;

            private readonly EncryptionScope encryptionScope;

            /// <summary>
            /// Stores each argument as given, with no checks; a null containerName or blob is kept
            /// and only surfaces when aego runs.
            /// </summary>
            internal gmd(PageBlobsImpl outer, string containerName, string blob, long blobContentLength, Integer timeout, string leaseId, OffsetDateTime ifModifiedSince, OffsetDateTime ifUnmodifiedSince, string ifMatch, string ifNoneMatch, string ifTags, string requestId, CpkInfo cpkInfo, EncryptionScope encryptionScope)
            {
                this.outer = outer;
                this.containerName = containerName;
                this.blob = blob;
                this.blobContentLength = blobContentLength;
                this.timeout = timeout;
                this.leaseId = leaseId;
                this.ifModifiedSince = ifModifiedSince;
                this.ifUnmodifiedSince = ifUnmodifiedSince;
                this.ifMatch = ifMatch;
                this.ifNoneMatch = ifNoneMatch;
                this.ifTags = ifTags;
                this.requestId = requestId;
                this.cpkInfo = cpkInfo;
                this.encryptionScope = encryptionScope;
            }

            /// <summary>
            /// Allocates a fresh gmd per call, so each returned function is bound to its own
            /// request values.
            /// </summary>
            internal static Function bjpa(PageBlobsImpl outer, string containerName, string blob, long blobContentLength, Integer timeout, string leaseId, OffsetDateTime ifModifiedSince, OffsetDateTime ifUnmodifiedSince, string ifMatch, string ifNoneMatch, string ifTags, string requestId, CpkInfo cpkInfo, EncryptionScope encryptionScope)
            {
                return new gmd(outer, containerName, blob, blobContentLength, timeout, leaseId, ifModifiedSince, ifUnmodifiedSince, ifMatch, ifNoneMatch, ifTags, requestId, cpkInfo, encryptionScope);
            }

            [HideFromJava]
            public object apply(object context)
            {
                // Passes the stored values in the same order the constructor received them, then
                // the cast Context; a null context goes through as null and a wrong type fails the
                // cast.
                return outer.aego(containerName, blob, blobContentLength, timeout, leaseId, ifModifiedSince, ifUnmodifiedSince, ifMatch, ifNoneMatch, ifTags, requestId, cpkInfo, encryptionScope, (Context)context);
            }
        }

        /// <summary>
        /// Keeps leaseId and the conditional values, but replaces blobContentLength, cpkInfo and
        /// encryptionScope with sequenceNumberAction and a nullable Long blobSequenceNumber.
        /// </summary>
        private sealed class gme : Function
        {
            private readonly PageBlobsImpl outer;

            private readonly string containerName;

            private readonly string blob;

            private readonly SequenceNumberActionType sequenceNumberAction;

            private readonly Integer timeout;

            private readonly string leaseId;

            private readonly OffsetDateTime ifModifiedSince;

            private readonly OffsetDateTime ifUnmodifiedSince;

            private readonly string ifMatch;

            private readonly string ifNoneMatch;

            private readonly string ifTags;

            private readonly Long blobSequenceNumber;

            private readonly string requestId;

            /// <summary>
            /// blobSequenceNumber is a java.lang.Long reference, so null is a storable value and is
            /// passed on to aegp as is.
            /// </summary>
            internal gme(PageBlobsImpl outer, string containerName, string blob, SequenceNumberActionType sequenceNumberAction, Integer timeout, string leaseId, OffsetDateTime ifModifiedSince, OffsetDateTime ifUnmodifiedSince, string ifMatch, string ifNoneMatch, string ifTags, Long blobSequenceNumber, string requestId)
            {
                this.outer = outer;
                this.containerName = containerName;
                this.blob = blob;
                this.sequenceNumberAction = sequenceNumberAction;
                this.timeout = timeout;
                this.leaseId = leaseId;
                this.ifModifiedSince = ifModifiedSince;
                this.ifUnmodifiedSince = ifUnmodifiedSince;
                this.ifMatch = ifMatch;
                this.ifNoneMatch = ifNoneMatch;
                this.ifTags = ifTags;
                this.blobSequenceNumber = blobSequenceNumber;
                this.requestId = requestId;
            }

            /// <summary>
            /// For example, bjpo(impl, "c", "b", action, null, …, null, "r") followed by apply(ctx)
            /// ends in impl.aegp("c", "b", action, null, …, null, "r", ctx).
            /// </summary>
            internal static Function bjpo(PageBlobsImpl outer, string containerName, string blob, SequenceNumberActionType sequenceNumberAction, Integer timeout, string leaseId, OffsetDateTime ifModifiedSince, OffsetDateTime ifUnmodifiedSince, string ifMatch, string ifNoneMatch, string ifTags, Long blobSequenceNumber, string requestId)
            {
                return new gme(outer, containerName, blob, sequenceNumberAction, timeout, leaseId, ifModifiedSince, ifUnmodifiedSince, ifMatch, ifNoneMatch, ifTags, blobSequenceNumber, requestId);
            }

            [HideFromJava]
            public object apply(object context)
            {
                // Only the Context is supplied at call time; every other argument comes from the
                // readonly fields set in the constructor.
                return outer.aegp(containerName, blob, sequenceNumberAction, timeout, leaseId, ifModifiedSince, ifUnmodifiedSince, ifMatch, ifNoneMatch, ifTags, blobSequenceNumber, requestId, (Context)context);
            }
        }

        /// <summary>
        /// Stateless like gmb; the shared instance routes responses to aegq.
        /// </summary>
        private sealed class gmf : Function
        {
            internal gmf()
            {
            }

            internal static Function bjpp()
            {
                return inst;
            }

            private static readonly gmf inst = new gmf();

            [HideFromJava]
            public object apply(object response)
            {
                // Casts to ResponseBase and returns aegq's result as object; an argument of
                // another type throws InvalidCastException.
                return aegq((com.azure.core.http.rest.ResponseBase)response);
            }
        }

        /// <summary>
        /// Stateless; the shared instance hands responses to aegr.
        /// </summary>
        private sealed class gmg : Function
        {
            internal gmg()
            {
            }

            internal static Function bjpq()
            {
                return inst;
            }

            private static readonly gmg inst = new gmg();

            [HideFromJava]
            public object apply(object response)
            {
                // The cast fails with InvalidCastException on any argument that is not a
                // ResponseBase.
                return aegr((com.azure.core.http.rest.ResponseBase)response);
            }
        }

        /// <summary>
        /// Captures exactly gme's parameter list in the same order but forwards to aegs; a change
        /// to one list does not carry over to the other, so both must be kept in step with their
        /// target methods.
        /// </summary>
        private sealed class gmh : Function
        {
            private readonly PageBlobsImpl outer;

            private readonly string containerName;

            private readonly string blob;

            private readonly SequenceNumberActionType sequenceNumberAction;

            private readonly Integer timeout;

            private readonly string leaseId;

            private readonly OffsetDateTime ifModifiedSince;

            private readonly OffsetDateTime ifUnmodifiedSince;

            private readonly string ifMatch;

            private readonly string ifNoneMatch;

            private readonly string ifTags;

            private readonly Long blobSequenceNumber;

            private readonly string requestId;

            internal gmh(PageBlobsImpl outer, string containerName, string blob, SequenceNumberActionType sequenceNumberAction, Integer timeout, string leaseId, OffsetDateTime ifModifiedSince, OffsetDateTime ifUnmodifiedSince, string ifMatch, string ifNoneMatch, string ifTags, Long blobSequenceNumber, string requestId)
            {
                this.outer = outer;
                this.containerName = containerName;
                this.blob = blob;
                this.sequenceNumberAction = sequenceNumberAction;
                this.timeout = timeout;
                this.leaseId = leaseId;
                this.ifModifiedSince = ifModifiedSince;
                this.ifUnmodifiedSince = ifUnmodifiedSince;
                this.ifMatch = ifMatch;
                this.ifNoneMatch = ifNoneMatch;
                this.ifTags = ifTags;
                this.blobSequenceNumber = blobSequenceNumber;
                this.requestId = requestId;
            }

            /// <summary>
            /// Allocates a new gmh per call, carrying its own copies of the references passed in.
            /// </summary>
            internal static Function bjqe(PageBlobsImpl outer, string containerName, string blob, SequenceNumberActionType sequenceNumberAction, Integer timeout, string leaseId, OffsetDateTime ifModifiedSince, OffsetDateTime ifUnmodifiedSince, string ifMatch, string ifNoneMatch, string ifTags, Long blobSequenceNumber, string requestId)
            {
                return new gmh(outer, containerName, blob, sequenceNumberAction, timeout, leaseId, ifModifiedSince, ifUnmodifiedSince, ifMatch, ifNoneMatch, ifTags, blobSequenceNumber, requestId);
            }

            [HideFromJava]
            public object apply(object context)
            {
                // Argument order mirrors aegs's parameters; sequenceNumberAction and
                // blobSequenceNumber sit at positions three and eleven among the stored values.
                return outer.aegs(containerName, blob, sequenceNumberAction, timeout, leaseId, ifModifiedSince, ifUnmodifiedSince, ifMatch, ifNoneMatch, ifTags, blobSequenceNumber, requestId, (Context)context);
            }
        }

        /// <summary>
        /// Captures copySource in place of the lease and encryption values: eleven stored values in
        /// all, namely outer, containerName, blob, copySource, timeout, the two dates, ifMatch,
        /// ifNoneMatch, ifTags and requestId.
        /// </summary>
        private sealed class gmi : Function
        {
            private readonly PageBlobsImpl outer;

            private readonly string containerName;

            private readonly string blob;

            private readonly string copySource;

            private readonly Integer timeout;

            private readonly OffsetDateTime ifModifiedSince;

            private readonly OffsetDateTime ifUnmodifiedSince;

            private readonly string ifMatch;

            private readonly string ifNoneMatch;

            private readonly string ifTags;

            private readonly string requestId;

            internal gmi(PageBlobsImpl outer, string containerName, string blob, string copySource, Integer timeout, OffsetDateTime ifModifiedSince, OffsetDateTime ifUnmodifiedSince, string ifMatch, string ifNoneMatch, string ifTags, string requestId)
            {
                this.outer = outer;
                this.containerName = containerName;
                this.blob = blob;
                this.copySource = copySource;
                this.timeout = timeout;
                this.ifModifiedSince = ifModifiedSince;
                this.ifUnmodifiedSince = ifUnmodifiedSince;
                this.ifMatch = ifMatch;
                this.ifNoneMatch = ifNoneMatch;
                this.ifTags = ifTags;
                this.requestId = requestId;
            }

            /// <summary>
            /// Each call returns a new gmi bound to its own copySource and conditions.
            /// </summary>
            internal static Function bjqq(PageBlobsImpl outer, string containerName, string blob, string copySource, Integer timeout, OffsetDateTime ifModifiedSince, OffsetDateTime ifUnmodifiedSince, string ifMatch, string ifNoneMatch, string ifTags, string requestId)
            {
                return new gmi(outer, containerName, blob, copySource, timeout, ifModifiedSince, ifUnmodifiedSince, ifMatch, ifNoneMatch, ifTags, requestId);
            }

            [HideFromJava]
            public object apply(object context)
            {
                // The stored values go to aegt in constructor order, with the cast Context last; a
                // non-Context argument throws InvalidCastException before aegt runs.
                return outer.aegt(containerName, blob, copySource, timeout, ifModifiedSince, ifUnmodifiedSince, ifMatch, ifNoneMatch, ifTags, requestId, (Context)context);
            }
        }

        /// <summary>
        /// Stateless; one shared instance passes responses to aegu.
        /// </summary>
        private sealed class gmj : Function
        {
            internal gmj()
            {
            }

            internal static Function bjqr()
            {
                return inst;
            }

            private static readonly gmj inst = new gmj();

            [HideFromJava]
            public object apply(object response)
            {
                // Casts to ResponseBase, so any other argument type throws InvalidCastException
                // before aegu runs.
                return aegu((com.azure.core.http.rest.ResponseBase)response);
            }
        }

        /// <summary>
        /// Stateless; one shared instance passes responses to aegv.
        /// </summary>
        private sealed class gmk : Function
        {
            internal gmk()
            {
            }

            internal static Function bjqs()
            {
                return inst;
            }

            private static readonly gmk inst = new gmk();

            [HideFromJava]
            public object apply(object response)
            {
                return aegv((com.azure.core.http.rest.ResponseBase)response);
            }
        }

        /// <summary>
        /// Same captured values and order as gmi, but forwards to aegw instead of aegt.
        /// </summary>
        private sealed class gml : Function
        {
            private readonly PageBlobsImpl outer;

            private readonly string containerName;

            private readonly string blob;

            private readonly string copySource;

            private readonly Integer timeout;

            private readonly OffsetDateTime ifModifiedSince;

            private readonly OffsetDateTime ifUnmodifiedSince;

            private readonly string ifMatch;

            private readonly string ifNoneMatch;

            private readonly string ifTags;

            private readonly string requestId;

            internal gml(PageBlobsImpl outer, string containerName, string blob, string copySource, Integer timeout, OffsetDateTime ifModifiedSince, OffsetDateTime ifUnmodifiedSince, string ifMatch, string ifNoneMatch, string ifTags, string requestId)
            {
                this.outer = outer;
                this.containerName = containerName;
                this.blob = blob;
                this.copySource = copySource;
                this.timeout = timeout;
                this.ifModifiedSince = ifModifiedSince;
                this.ifUnmodifiedSince = ifUnmodifiedSince;
                this.ifMatch = ifMatch;
                this.ifNoneMatch = ifNoneMatch;
                this.ifTags = ifTags;
                this.requestId = requestId;
            }

            /// <summary>
            /// Allocates a new gml per call.
            /// </summary>
            internal static Function bjre(PageBlobsImpl outer, string containerName, string blob, string copySource, Integer timeout, OffsetDateTime ifModifiedSince, OffsetDateTime ifUnmodifiedSince, string ifMatch, string ifNoneMatch, string ifTags, string requestId)
            {
                return new gml(outer, containerName, blob, copySource, timeout, ifModifiedSince, ifUnmodifiedSince, ifMatch, ifNoneMatch, ifTags, requestId);
            }

            [HideFromJava]
            public object apply(object context)
            {
                // Only the Context varies between calls; the ten request values come from the
                // readonly fields, in the order aegw expects.
                return outer.aegw(containerName, blob, copySource, timeout, ifModifiedSince, ifUnmodifiedSince, ifMatch, ifNoneMatch, ifTags, requestId, (Context)context);
            }
        }
    }
}
