/*
 * Adapts members of BlobAsyncClientBase to the java.util.function Function and BiFunction
 * interfaces, so that they can be passed wherever a callback object is expected. Each nested class
 * takes the values it needs through a static factory. Its apply method casts the untyped argument
 * to the expected type and forwards it, with those values, to one member of BlobAsyncClientBase.
 * Classes that capture nothing keep one shared instance in a static field, and their factory
 * returns it, so getting one allocates nothing. The fields declared here are readonly, so an
 * adapter passes the same values on every apply call.
 */
using com.azure.core.http.rest;
using com.azure.core.util;
using com.azure.storage.blob.models;
using com.azure.storage.blob.options;
using com.azure.storage.common;
using java.lang;
using java.nio.channels;
using java.util;
using java.util.function;

namespace com.azure.storage.blob.specialized
{
    public partial class BlobAsyncClientBase : Object
    {
        private sealed partial class fjx : Function
        {
            /// <summary>
            /// Each call creates a new adapter so that it carries its own tags and request
            /// conditions, unlike the singleton adapters below, which have nothing to capture.
            /// </summary>
            internal static Function bhix(BlobAsyncClientBase owner, Map tags, BlobRequestConditions requestConditions)
            {
                return new fjx(owner, tags, requestConditions);
            }

            [IKVM.Attributes.HideFromJava]
            public object apply(object context)
            {
                // The argument is cast to Context, so anything other than a Context or null makes
                // apply throw an InvalidCastException. Whatever afci returns is passed back as an
                // untyped object.
                return bhiu.afci(bhiv, bhiw, (Context)context);
            }
        }

        /// <summary>
        /// Stateless adapter that takes a Response and returns only its getValue result.
        /// </summary>
        private sealed class fjy : Function
        {
            /// <summary>
            /// Created once when the class is initialized; bhiy returns this same object on every
            /// call, which is sound because the class holds no state.
            /// </summary>
            private static fjy Instance = new fjy();

            internal fjy()
            {
            }

            internal static Function bhiy()
            {
                return Instance;
            }

            [IKVM.Attributes.HideFromJava]
            public object apply(object response)
            {
                // A null argument passes the cast but then throws a NullReferenceException on
                // getValue; any argument that is not a Response fails the cast.
                return ((Response)response).getValue();
            }
        }

        /// <summary>
        /// Binds the tag-read options to the owning client, so the only input left to supply at
        /// apply time is the Context.
        /// </summary>
        private sealed class fjz : Function
        {
            private readonly BlobAsyncClientBase owner;
            private readonly BlobGetTagsOptions options;

            internal fjz(BlobAsyncClientBase owner, BlobGetTagsOptions options)
            {
                this.owner = owner;
                this.options = options;
            }

            internal static Function bhjb(BlobAsyncClientBase owner, BlobGetTagsOptions options)
            {
                return new fjz(owner, options);
            }

            [IKVM.Attributes.HideFromJava]
            public object apply(object context)
            {
                // Calls the instance method afcj on the captured owner, so the result depends on
                // that particular client and not on whichever client built the callback chain.
                return owner.afcj(options, (Context)context);
            }
        }

        /// <summary>
        /// Singleton adapter: afck is static, so no client reference is kept.
        /// </summary>
        private sealed class fka : Function
        {
            private static fka Instance = new fka();

            internal fka()
            {
            }

            internal static Function bhjc()
            {
                return Instance;
            }

            [IKVM.Attributes.HideFromJava]
            public object apply(object response)
            {
                // The argument is cast to ResponseBase rather than Response, so a plain Response
                // that is not a ResponseBase fails here.
                return BlobAsyncClientBase.afck((ResponseBase)response);
            }
        }

        /// <summary>
        /// Same shape as the tag-read adapter above, but it carries BlobSetTagsOptions to afcl.
        /// </summary>
        private sealed class fkb : Function
        {
            private readonly BlobAsyncClientBase owner;
            private readonly BlobSetTagsOptions options;

            internal fkb(BlobAsyncClientBase owner, BlobSetTagsOptions options)
            {
                this.owner = owner;
                this.options = options;
            }

            internal static Function bhjf(BlobAsyncClientBase owner, BlobSetTagsOptions options)
            {
                return new fkb(owner, options);
            }

            [IKVM.Attributes.HideFromJava]
            public object apply(object context)
            {
                return owner.afcl(options, (Context)context);
            }
        }

        /// <summary>
        /// Holds the tags and the request conditions as separate fields rather than in an options
        /// object.
        /// </summary>
        private sealed class fkc : Function
        {
            private readonly BlobAsyncClientBase owner;
            private readonly Map tags;
            private readonly BlobRequestConditions requestConditions;

            internal fkc(BlobAsyncClientBase owner, Map tags, BlobRequestConditions requestConditions)
            {
                this.owner = owner;
                this.tags = tags;
                this.requestConditions = requestConditions;
            }

            internal static Function bhjj(BlobAsyncClientBase owner, Map tags, BlobRequestConditions requestConditions)
            {
                return new fkc(owner, tags, requestConditions);
            }

            [IKVM.Attributes.HideFromJava]
            public object apply(object context)
            {
                // Passes the tags, the conditions and then the Context, in that order. If either
                // captured value was null at construction, that null is forwarded.
                return owner.afcm(tags, requestConditions, (Context)context);
            }
        }

        /// <summary>
        /// Unlike the static response adapters, this one keeps the owner because afcn is an
        /// instance method.
        /// </summary>
        private sealed class fkd : Function
        {
            private readonly BlobAsyncClientBase owner;

            internal fkd(BlobAsyncClientBase owner)
            {
                this.owner = owner;
            }

            internal static Function bhjl(BlobAsyncClientBase owner)
            {
                return new fkd(owner);
            }

            [IKVM.Attributes.HideFromJava]
            public object apply(object response)
            {
                return owner.afcn((ResponseBase)response);
            }
        }

        /// <summary>
        /// Carries the access-tier options into afco, together with the Context given at apply
        /// time.
        /// </summary>
        private sealed class fke : Function
        {
            private readonly BlobAsyncClientBase owner;
            private readonly BlobSetAccessTierOptions options;

            internal fke(BlobAsyncClientBase owner, BlobSetAccessTierOptions options)
            {
                this.owner = owner;
                this.options = options;
            }

            internal static Function bhjo(BlobAsyncClientBase owner, BlobSetAccessTierOptions options)
            {
                return new fke(owner, options);
            }

            [IKVM.Attributes.HideFromJava]
            public object apply(object context)
            {
                return owner.afco(options, (Context)context);
            }
        }

        /// <summary>
        /// Captures only the owner. Apply calls the public undeleteWithResponse with the Context,
        /// so no other argument is fixed ahead of time.
        /// </summary>
        private sealed class fkf : Function
        {
            private readonly BlobAsyncClientBase owner;

            internal fkf(BlobAsyncClientBase owner)
            {
                this.owner = owner;
            }

            internal static Function bhjq(BlobAsyncClientBase owner)
            {
                return new fkf(owner);
            }

            [IKVM.Attributes.HideFromJava]
            public object apply(object context)
            {
                return owner.undeleteWithResponse((Context)context);
            }
        }

        /// <summary>
        /// Same pattern as the adapter above, but it forwards to getAccountInfoWithResponse.
        /// </summary>
        private sealed class fkg : Function
        {
            private readonly BlobAsyncClientBase owner;

            internal fkg(BlobAsyncClientBase owner)
            {
                this.owner = owner;
            }

            internal static Function bhjs(BlobAsyncClientBase owner)
            {
                return new fkg(owner);
            }

            [IKVM.Attributes.HideFromJava]
            public object apply(object context)
            {
                return owner.getAccountInfoWithResponse((Context)context);
            }
        }

        /// <summary>
        /// Singleton adapter that passes a ResponseBase to the static afcp.
        /// </summary>
        private sealed class fkh : Function
        {
            private static fkh Instance = new fkh();

            internal fkh()
            {
            }

            internal static Function bhjt()
            {
                return Instance;
            }

            [IKVM.Attributes.HideFromJava]
            public object apply(object response)
            {
                return BlobAsyncClientBase.afcp((ResponseBase)response);
            }
        }

        /// <summary>
        /// Singleton adapter that expects a BlobQueryAsyncResponse rather than a plain Response and
        /// returns its getValue result.
        /// </summary>
        private sealed class fki : Function
        {
            private static fki Instance = new fki();

            internal fki()
            {
            }

            internal static Function bhju()
            {
                return Instance;
            }

            [IKVM.Attributes.HideFromJava]
            public object apply(object response)
            {
                return ((BlobQueryAsyncResponse)response).getValue();
            }
        }

        /// <summary>
        /// Binds query options to the owner for afcq; the Context is the only input supplied later.
        /// </summary>
        private sealed class fkj : Function
        {
            private readonly BlobAsyncClientBase owner;
            private readonly BlobQueryOptions options;

            internal fkj(BlobAsyncClientBase owner, BlobQueryOptions options)
            {
                this.owner = owner;
                this.options = options;
            }

            internal static Function bhjx(BlobAsyncClientBase owner, BlobQueryOptions options)
            {
                return new fkj(owner, options);
            }

            [IKVM.Attributes.HideFromJava]
            public object apply(object context)
            {
                return owner.afcq(options, (Context)context);
            }
        }

        /// <summary>
        /// Captures the query options but no client, because afcr is static. Every response passed
        /// to this instance is paired with the same options object.
        /// </summary>
        private sealed class fkk : Function
        {
            private readonly BlobQueryOptions options;

            internal fkk(BlobQueryOptions options)
            {
                this.options = options;
            }

            internal static Function bhjz(BlobQueryOptions options)
            {
                return new fkk(options);
            }

            [IKVM.Attributes.HideFromJava]
            public object apply(object response)
            {
                return BlobAsyncClientBase.afcr(options, (ResponseBase)response);
            }
        }

        /// <summary>
        /// Holds an immutability policy and request conditions, which apply passes to afcs in that
        /// order, followed by the Context.
        /// </summary>
        private sealed class fkl : Function
        {
            private readonly BlobAsyncClientBase owner;
            private readonly BlobImmutabilityPolicy immutabilityPolicy;
            private readonly BlobRequestConditions requestConditions;

            internal fkl(BlobAsyncClientBase owner, BlobImmutabilityPolicy immutabilityPolicy, BlobRequestConditions requestConditions)
            {
                this.owner = owner;
                this.immutabilityPolicy = immutabilityPolicy;
                this.requestConditions = requestConditions;
            }

            internal static Function bhkd(BlobAsyncClientBase owner, BlobImmutabilityPolicy immutabilityPolicy, BlobRequestConditions requestConditions)
            {
                return new fkl(owner, immutabilityPolicy, requestConditions);
            }

            [IKVM.Attributes.HideFromJava]
            public object apply(object context)
            {
                return owner.afcs(immutabilityPolicy, requestConditions, (Context)context);
            }
        }

        /// <summary>
        /// Singleton adapter that passes a ResponseBase to the static afct.
        /// </summary>
        private sealed class fkm : Function
        {
            private static fkm Instance = new fkm();

            internal fkm()
            {
            }

            internal static Function bhke()
            {
                return Instance;
            }

            [IKVM.Attributes.HideFromJava]
            public object apply(object response)
            {
                return BlobAsyncClientBase.afct((ResponseBase)response);
            }
        }

        /// <summary>
        /// Captures only the owner, for deleteImmutabilityPolicyWithResponse, which takes just the
        /// Context.
        /// </summary>
        private sealed class fkn : Function
        {
            private readonly BlobAsyncClientBase owner;

            internal fkn(BlobAsyncClientBase owner)
            {
                this.owner = owner;
            }

            internal static Function bhkg(BlobAsyncClientBase owner)
            {
                return new fkn(owner);
            }

            [IKVM.Attributes.HideFromJava]
            public object apply(object context)
            {
                return owner.deleteImmutabilityPolicyWithResponse((Context)context);
            }
        }

        /// <summary>
        /// The legal-hold flag is a plain bool, so it is fixed at construction and cannot be null,
        /// unlike the boxed Boolean held by the BiFunction adapter further down.
        /// </summary>
        private sealed class fko : Function
        {
            private readonly BlobAsyncClientBase owner;
            private readonly bool legalHold;

            internal fko(BlobAsyncClientBase owner, bool legalHold)
            {
                this.owner = owner;
                this.legalHold = legalHold;
            }

            internal static Function bhkj(BlobAsyncClientBase owner, bool legalHold)
            {
                return new fko(owner, legalHold);
            }

            [IKVM.Attributes.HideFromJava]
            public object apply(object context)
            {
                return owner.afcu(legalHold, (Context)context);
            }
        }

        /// <summary>
        /// Singleton adapter that passes a ResponseBase to the static afcv.
        /// </summary>
        private sealed class fkp : Function
        {
            private static fkp Instance = new fkp();

            internal fkp()
            {
            }

            internal static Function bhkk()
            {
                return Instance;
            }

            [IKVM.Attributes.HideFromJava]
            public object apply(object response)
            {
                return BlobAsyncClientBase.afcv((ResponseBase)response);
            }
        }

        /// <summary>
        /// Produces one call per chunk number. The initial response, range, transfer options,
        /// conditions, length, download function, file and progress reporter are fixed, and only
        /// the chunk number varies between apply calls.
        /// </summary>
        private sealed class fkq : Function
        {
            private readonly BlobDownloadAsyncResponse initialResponse;
            private readonly BlobRange range;
            private readonly ParallelTransferOptions parallelTransferOptions;
            private readonly BlobRequestConditions requestConditions;
            /// <summary>
            /// A primitive long copied at construction, so later changes to the caller's variable
            /// do not reach this adapter.
            /// </summary>
            private readonly long length;
            /// <summary>
            /// Held as an untyped BiFunction and passed on without being called here, so its
            /// argument and result types are checked only where afcw uses it.
            /// </summary>
            private readonly BiFunction downloadFunction;
            private readonly AsynchronousFileChannel file;
            private readonly ProgressReporter progressReporter;

            internal fkq(BlobDownloadAsyncResponse initialResponse, BlobRange range, ParallelTransferOptions parallelTransferOptions, BlobRequestConditions requestConditions, long length, BiFunction downloadFunction, AsynchronousFileChannel file, ProgressReporter progressReporter)
            {
                this.initialResponse = initialResponse;
                this.range = range;
                this.parallelTransferOptions = parallelTransferOptions;
                this.requestConditions = requestConditions;
                this.length = length;
                this.downloadFunction = downloadFunction;
                this.file = file;
                this.progressReporter = progressReporter;
            }

            internal static Function bhkt(BlobDownloadAsyncResponse initialResponse, BlobRange range, ParallelTransferOptions parallelTransferOptions, BlobRequestConditions requestConditions, long length, BiFunction downloadFunction, AsynchronousFileChannel file, ProgressReporter progressReporter)
            {
                return new fkq(initialResponse, range, parallelTransferOptions, requestConditions, length, downloadFunction, file, progressReporter);
            }

            [IKVM.Attributes.HideFromJava]
            public object apply(object chunkNumber)
            {
                // For example, apply with the boxed Integer 3 passes 3 as the last argument, while
                // the other eight values are the same ones every other chunk number sent to this
                // instance sees. Every chunk therefore shares one file channel and one progress
                // reporter. A non-Integer argument fails the cast.
                return BlobAsyncClientBase.afcw(initialResponse, range, parallelTransferOptions, requestConditions, length, downloadFunction, file, progressReporter, (Integer)chunkNumber);
            }
        }

        /// <summary>
        /// Pairs one fixed chunk number with the file, transfer options and progress reporter, so
        /// that the response later passed to apply can be handed to afcx with them.
        /// </summary>
        private sealed class fkr : Function
        {
            private readonly AsynchronousFileChannel file;
            /// <summary>
            /// Kept boxed as an Integer, as it arrived, rather than unboxed to int, so it is passed
            /// on in the same form.
            /// </summary>
            private readonly Integer chunkNumber;
            private readonly ParallelTransferOptions parallelTransferOptions;
            private readonly ProgressReporter progressReporter;

            internal fkr(AsynchronousFileChannel file, Integer chunkNumber, ParallelTransferOptions parallelTransferOptions, ProgressReporter progressReporter)
            {
                this.file = file;
                this.chunkNumber = chunkNumber;
                this.parallelTransferOptions = parallelTransferOptions;
                this.progressReporter = progressReporter;
            }

            internal static Function bhky(AsynchronousFileChannel file, Integer chunkNumber, ParallelTransferOptions parallelTransferOptions, ProgressReporter progressReporter)
            {
                return new fkr(file, chunkNumber, parallelTransferOptions, progressReporter);
            }

            [IKVM.Attributes.HideFromJava]
            public object apply(object response)
            {
                // The response must be a BlobDownloadAsyncResponse, or the cast throws before afcx
                // is reached.
                return BlobAsyncClientBase.afcx(file, chunkNumber, parallelTransferOptions, progressReporter, (BlobDownloadAsyncResponse)response);
            }
        }

        /// <summary>
        /// The only BiFunction in this class. Apply takes two arguments, an exception and a Long,
        /// and passes them after the six captured values when it calls afcy.
        /// </summary>
        private sealed class fks : BiFunction
        {
            private readonly BlobAsyncClientBase owner;
            private readonly long offset;
            private readonly long count;
            private readonly BlobRequestConditions requestConditions;
            private readonly string eTag;
            /// <summary>
            /// A boxed java.lang.Boolean, so it can hold null as well as true or false, and that
            /// null is forwarded unchanged.
            /// </summary>
            private readonly Boolean getRangeContentMd5;
            /// <summary>
            /// The Context is captured at construction rather than supplied at apply time, because
            /// both apply arguments are already taken by the error and the offset.
            /// </summary>
            private readonly Context context;

            internal fks(BlobAsyncClientBase owner, long offset, long count, BlobRequestConditions requestConditions, string eTag, Boolean getRangeContentMd5, Context context)
            {
                this.owner = owner;
                this.offset = offset;
                this.count = count;
                this.requestConditions = requestConditions;
                this.eTag = eTag;
                this.getRangeContentMd5 = getRangeContentMd5;
                this.context = context;
            }

            internal static BiFunction bhlg(BlobAsyncClientBase owner, long offset, long count, BlobRequestConditions requestConditions, string eTag, Boolean getRangeContentMd5, Context context)
            {
                return new fks(owner, offset, count, requestConditions, eTag, getRangeContentMd5, context);
            }

            [IKVM.Attributes.HideFromJava]
            public object apply(object error, object newOffset)
            {
                // Casting null to Exception or Long gives null, so null arguments reach afcy
                // unchanged, while a wrong type throws InvalidCastException. For example, with
                // offset 0 and count 100 captured and newOffset 40, afcy receives 0, 100, the
                // conditions, eTag, flag, Context, the error and then 40. The captured offset is
                // not replaced by the new one here.
                return owner.afcy(offset, count, requestConditions, eTag, getRangeContentMd5, context, (System.Exception)error, (Long)newOffset);
            }
        }

        /// <summary>
        /// Singleton adapter that passes a BlobDownloadAsyncResponse to the static afcz.
        /// </summary>
        private sealed class fkt : Function
        {
            private static fkt Instance = new fkt();

            internal fkt()
            {
            }

            internal static Function bhlh()
            {
                return Instance;
            }

            [IKVM.Attributes.HideFromJava]
            public object apply(object response)
            {
                return BlobAsyncClientBase.afcz((BlobDownloadAsyncResponse)response);
            }
        }

        /// <summary>
        /// Keeps one download response, so that every BinaryData passed to apply is handed to afda
        /// together with that same response.
        /// </summary>
        private sealed class fku : Function
        {
            private readonly BlobDownloadAsyncResponse response;

            internal fku(BlobDownloadAsyncResponse response)
            {
                this.response = response;
            }

            internal static Function bhlj(BlobDownloadAsyncResponse response)
            {
                return new fku(response);
            }

            [IKVM.Attributes.HideFromJava]
            public object apply(object data)
            {
                // The argument must be BinaryData or null; any other type fails the cast before
                // afda runs.
                return BlobAsyncClientBase.afda(response, (BinaryData)data);
            }
        }
    }
}
