/*
 * Supplies small function objects, each implementing java.util.function.Function, that PathsImpl
 * code can pass wherever a one-argument function is expected. Two shapes recur. Capturing classes
 * copy a fixed set of request values into readonly fields through a static factory; their apply
 * casts its single argument to Context and forwards every stored value, plus that Context, to one
 * PathsImpl instance method. Stateless classes keep one shared instance per type; their apply
 * casts its argument to ResponseBase and forwards it to one static PathsImpl method. In both
 * shapes the target method's result is returned unchanged as object, and a capturing object can be
 * applied repeatedly with different Contexts while reusing the same request values.
 */
namespace com.azure.storage.file.datalake.implementation
{
    using com.azure.core.http.rest;
    using com.azure.core.util;
    using com.azure.storage.file.datalake.implementation.models;
    using java.lang;
    using java.util.@function;
    using reactor.core.publisher;
    using LeaseAction = com.azure.storage.file.datalake.models.LeaseAction;
    using PathHttpHeaders = com.azure.storage.file.datalake.models.PathHttpHeaders;

    public sealed partial class PathsImpl
    {
        /// <summary>
        /// Captures eight request values and, when applied to a Context, calls impl.aftj with them.
        /// Unlike the sibling capturing classes, requestId comes first here and the two condition
        /// objects come last before the Context.
        /// </summary>
        private sealed class kbq : Function
        {
            /// <summary>
            /// Every apply goes to this PathsImpl instance, so the function stays bound to the
            /// object that created it through bqua.
            /// </summary>
            private readonly PathsImpl impl;
            private readonly string requestId;
            private readonly Integer timeout;
            /// <summary>
            /// recursive and paginated are java.lang.Boolean wrappers, so either may be null;
            /// nothing here unboxes them, and a null reaches aftj unchanged.
            /// </summary>
            private readonly Boolean recursive;
            private readonly string continuation;
            private readonly Boolean paginated;
            private readonly LeaseAccessConditions leaseAccessConditions;
            private readonly ModifiedAccessConditions modifiedAccessConditions;

            /// <summary>
            /// Only assigns fields and checks no argument, so nulls are stored as given and can
            /// only cause trouble inside aftj.
            /// </summary>
            internal kbq(PathsImpl impl, string requestId, Integer timeout, Boolean recursive, string continuation, Boolean paginated, LeaseAccessConditions leaseAccessConditions, ModifiedAccessConditions modifiedAccessConditions)
            {
                this.impl = impl;
                this.requestId = requestId;
                this.timeout = timeout;
                this.recursive = recursive;
                this.continuation = continuation;
                this.paginated = paginated;
                this.leaseAccessConditions = leaseAccessConditions;
                this.modifiedAccessConditions = modifiedAccessConditions;
            }

            /// <summary>
            /// Each call builds a new object, so functions made from different arguments never
            /// share captured values.
            /// </summary>
            internal static Function bqua(PathsImpl impl, string requestId, Integer timeout, Boolean recursive, string continuation, Boolean paginated, LeaseAccessConditions leaseAccessConditions, ModifiedAccessConditions modifiedAccessConditions)
            {
                return new kbq(impl, requestId, timeout, recursive, continuation, paginated, leaseAccessConditions, modifiedAccessConditions);
            }

            /// <summary>
            /// The Context is the only value supplied at call time. A non-null argument of another
            /// type makes the cast throw InvalidCastException before aftj runs, while a null
            /// argument passes the cast and reaches aftj as a null Context.
            /// </summary>
            object Function.apply(object a)
            {
                // The argument order must match aftj's parameter list exactly. recursive and
                // paginated are both Boolean, so swapping them would still compile but send each
                // flag in the other's place.
                return impl.aftj(requestId, timeout, recursive, continuation, paginated, leaseAccessConditions, modifiedAccessConditions, (Context)a);
            }
        }
        
        /// <summary>
        /// Holds nine values for a call to impl.aftk. kbu stores the same values in the same order
        /// but routes to aftn, so a caller wired to the wrong factory would compile and run against
        /// the other method.
        /// </summary>
        private sealed class kbr : Function
        {
            private readonly PathsImpl impl;
            private readonly Integer timeout;
            /// <summary>
            /// owner, group, permissions, acl and requestId are all strings, so the compiler cannot
            /// catch a misordered assignment or forwarding. The constructor, bquk and the aftk call
            /// must keep the same sequence.
            /// </summary>
            private readonly string owner;
            private readonly string group;
            private readonly string permissions;
            private readonly string acl;
            private readonly string requestId;
            private readonly LeaseAccessConditions leaseAccessConditions;
            private readonly ModifiedAccessConditions modifiedAccessConditions;

            /// <summary>
            /// timeout leads the list here, whereas kbq puts requestId first. Keeping this order
            /// identical in the factory and in apply is what keeps each string in its intended
            /// slot.
            /// </summary>
            internal kbr(PathsImpl impl, Integer timeout, string owner, string group, string permissions, string acl, string requestId, LeaseAccessConditions leaseAccessConditions, ModifiedAccessConditions modifiedAccessConditions)
            {
                this.impl = impl;
                this.timeout = timeout;
                this.owner = owner;
                this.group = group;
                this.permissions = permissions;
                this.acl = acl;
                this.requestId = requestId;
                this.leaseAccessConditions = leaseAccessConditions;
                this.modifiedAccessConditions = modifiedAccessConditions;
            }

            /// <summary>
            /// Returns a fresh instance per call. The captured values cannot change afterwards
            /// because every field is readonly.
            /// </summary>
            internal static Function bquk(PathsImpl impl, Integer timeout, string owner, string group, string permissions, string acl, string requestId, LeaseAccessConditions leaseAccessConditions, ModifiedAccessConditions modifiedAccessConditions)
            {
                return new kbr(impl, timeout, owner, group, permissions, acl, requestId, leaseAccessConditions, modifiedAccessConditions);
            }

            /// <summary>
            /// Casts the argument to Context, so a non-Context, non-null argument throws here
            /// instead of inside aftk.
            /// </summary>
            object Function.apply(object a)
            {
                // Forwards the nine stored values in declaration order, followed by the Context,
                // and returns aftk's result as object without inspecting it.
                return impl.aftk(timeout, owner, group, permissions, acl, requestId, leaseAccessConditions, modifiedAccessConditions, (Context)a);
            }
        }

        /// <summary>
        /// Stateless adapter that holds no instance fields. Its apply depends only on the argument
        /// it receives, so one shared object can serve every caller.
        /// </summary>
        private sealed class kbs : Function
        {
            /// <summary>
            /// Created once when the type is initialized. bqul hands out this same object on every
            /// call, and it is never reassigned in this class.
            /// </summary>
            private static kbs inst = new kbs();

            /// <summary>
            /// The empty internal constructor can still be called within PathsImpl; an extra
            /// instance would behave the same as the shared one because there is no state.
            /// </summary>
            internal kbs()
            {
            }

            /// <summary>
            /// Returns the shared object instead of allocating a new one.
            /// </summary>
            internal static Function bqul()
            {
                return inst;
            }

            object Function.apply(object a)
            {
                // No PathsImpl instance is needed because aftl is called statically. An argument
                // that is not a ResponseBase makes the cast throw InvalidCastException, while null
                // passes through to aftl.
                return aftl((ResponseBase)a);
            }
        }

        /// <summary>
        /// Same shape as kbs, but forwards to aftm and keeps its own shared instance, which bqum
        /// returns.
        /// </summary>
        private sealed class kbt : Function
        {
            private static kbt inst = new kbt();

            internal kbt()
            {
            }

            internal static Function bqum()
            {
                return inst;
            }

            object Function.apply(object a)
            {
                // Casts to ResponseBase and returns aftm's result unchanged.
                return aftm((ResponseBase)a);
            }
        }

        /// <summary>
        /// Stores the same nine values as kbr, in the same order, but its apply targets aftn.
        /// </summary>
        private sealed class kbu : Function
        {
            private readonly PathsImpl impl;
            private readonly Integer timeout;
            private readonly string owner;
            private readonly string group;
            private readonly string permissions;
            private readonly string acl;
            private readonly string requestId;
            private readonly LeaseAccessConditions leaseAccessConditions;
            private readonly ModifiedAccessConditions modifiedAccessConditions;

            internal kbu(PathsImpl impl, Integer timeout, string owner, string group, string permissions, string acl, string requestId, LeaseAccessConditions leaseAccessConditions, ModifiedAccessConditions modifiedAccessConditions)
            {
                this.impl = impl;
                this.timeout = timeout;
                this.owner = owner;
                this.group = group;
                this.permissions = permissions;
                this.acl = acl;
                this.requestId = requestId;
                this.leaseAccessConditions = leaseAccessConditions;
                this.modifiedAccessConditions = modifiedAccessConditions;
            }

            /// <summary>
            /// Builds a new capturing object on each call, so its values are independent of any kbr
            /// made from the same arguments.
            /// </summary>
            internal static Function bquw(PathsImpl impl, Integer timeout, string owner, string group, string permissions, string acl, string requestId, LeaseAccessConditions leaseAccessConditions, ModifiedAccessConditions modifiedAccessConditions)
            {
                return new kbu(impl, timeout, owner, group, permissions, acl, requestId, leaseAccessConditions, modifiedAccessConditions);
            }

            object Function.apply(object a)
            {
                // Any change to aftn's parameter order must be mirrored here, because five
                // adjacent arguments are strings and a shift would still compile.
                return impl.aftn(timeout, owner, group, permissions, acl, requestId, leaseAccessConditions, modifiedAccessConditions, (Context)a);
            }
        }

        /// <summary>
        /// Captures eight values for impl.afto, including a PathSetAccessControlRecursiveMode, a
        /// continuation string and maxRecords. kby holds the identical set and routes to aftr.
        /// </summary>
        private sealed class kbv : Function
        {
            private readonly PathsImpl impl;
            /// <summary>
            /// mode is captured once, so every apply of this object forwards the same mode.
            /// </summary>
            private readonly PathSetAccessControlRecursiveMode mode;
            private readonly Integer timeout;
            private readonly string continuation;
            /// <summary>
            /// forceFlag (Boolean) and maxRecords (Integer) are wrapper types that may be null, and
            /// they are forwarded without unboxing.
            /// </summary>
            private readonly Boolean forceFlag;
            private readonly Integer maxRecords;
            private readonly string acl;
            private readonly string requestId;

            internal kbv(PathsImpl impl, PathSetAccessControlRecursiveMode mode, Integer timeout, string continuation, Boolean forceFlag, Integer maxRecords, string acl, string requestId)
            {
                this.impl = impl;
                this.mode = mode;
                this.timeout = timeout;
                // continuation is fixed at construction, so each apply repeats the call with the
                // same continuation. Moving to another continuation value needs a new object from
                // bqvf.
                this.continuation = continuation;
                this.forceFlag = forceFlag;
                this.maxRecords = maxRecords;
                this.acl = acl;
                this.requestId = requestId;
            }

            /// <summary>
            /// Parameter order is mode, timeout, continuation, forceFlag, maxRecords, acl,
            /// requestId, and it matches both the constructor and the afto call.
            /// </summary>
            internal static Function bqvf(PathsImpl impl, PathSetAccessControlRecursiveMode mode, Integer timeout, string continuation, Boolean forceFlag, Integer maxRecords, string acl, string requestId)
            {
                return new kbv(impl, mode, timeout, continuation, forceFlag, maxRecords, acl, requestId);
            }

            object Function.apply(object a)
            {
                // Only the Context varies between calls; all other values come from the fields set
                // when bqvf ran.
                return impl.afto(mode, timeout, continuation, forceFlag, maxRecords, acl, requestId, (Context)a);
            }
        }

        /// <summary>
        /// Stateless; apply casts its argument to ResponseBase and returns static aftp's result.
        /// bqvg returns one shared instance.
        /// </summary>
        private sealed class kbw : Function
        {
            private static kbw inst = new kbw();

            internal kbw()
            {
            }

            internal static Function bqvg()
            {
                return inst;
            }

            /// <summary>
            /// Throws InvalidCastException for a non-null argument that is not a ResponseBase;
            /// otherwise the result of aftp is returned as is.
            /// </summary>
            object Function.apply(object a)
            {
                return aftp((ResponseBase)a);
            }
        }

        /// <summary>
        /// Stateless adapter with its own shared instance from bqvh, forwarding to static aftq.
        /// </summary>
        private sealed class kbx : Function
        {
            private static kbx inst = new kbx();

            internal kbx()
            {
            }

            internal static Function bqvh()
            {
                return inst;
            }

            object Function.apply(object a)
            {
                // Casts to ResponseBase and returns aftq's result unchanged.
                return aftq((ResponseBase)a);
            }
        }

        /// <summary>
        /// Same eight captured values and order as kbv, but apply sends them to aftr instead of
        /// afto.
        /// </summary>
        private sealed class kby : Function
        {
            private readonly PathsImpl impl;
            private readonly PathSetAccessControlRecursiveMode mode;
            private readonly Integer timeout;
            private readonly string continuation;
            private readonly Boolean forceFlag;
            private readonly Integer maxRecords;
            private readonly string acl;
            private readonly string requestId;

            internal kby(PathsImpl impl, PathSetAccessControlRecursiveMode mode, Integer timeout, string continuation, Boolean forceFlag, Integer maxRecords, string acl, string requestId)
            {
                this.impl = impl;
                this.mode = mode;
                this.timeout = timeout;
                this.continuation = continuation;
                this.forceFlag = forceFlag;
                this.maxRecords = maxRecords;
                this.acl = acl;
                this.requestId = requestId;
            }

            /// <summary>
            /// A new object per call; objects built with different continuation values do not
            /// affect one another.
            /// </summary>
            internal static Function bqvq(PathsImpl impl, PathSetAccessControlRecursiveMode mode, Integer timeout, string continuation, Boolean forceFlag, Integer maxRecords, string acl, string requestId)
            {
                return new kby(impl, mode, timeout, continuation, forceFlag, maxRecords, acl, requestId);
            }

            object Function.apply(object a)
            {
                // Forwards mode, timeout, continuation, forceFlag, maxRecords, acl and requestId
                // in that order, followed by the cast Context.
                return impl.aftr(mode, timeout, continuation, forceFlag, maxRecords, acl, requestId, (Context)a);
            }
        }

        /// <summary>
        /// Captures fourteen values besides impl and forwards them, with the Context, to impl.afts.
        /// kcc stores the same list in the same order and calls aftv.
        /// </summary>
        private sealed class kbz : Function
        {
            private readonly PathsImpl impl;
            private readonly Integer timeout;
            /// <summary>
            /// position, contentLength and leaseDuration are all Long, so their relative order must
            /// stay aligned across the constructor, bqwf and the afts call; a swap compiles
            /// silently.
            /// </summary>
            private readonly Long position;
            /// <summary>
            /// retainUncommittedData and close are nullable Boolean wrappers that are forwarded as
            /// stored.
            /// </summary>
            private readonly Boolean retainUncommittedData;
            private readonly Boolean close;
            private readonly Long contentLength;
            private readonly LeaseAction leaseAction;
            private readonly Long leaseDuration;
            /// <summary>
            /// proposedLeaseId and requestId are adjacent strings, another pair that a reordering
            /// would exchange without a compile error.
            /// </summary>
            private readonly string proposedLeaseId;
            private readonly string requestId;
            private readonly PathHttpHeaders pathHttpHeaders;
            private readonly LeaseAccessConditions leaseAccessConditions;
            private readonly ModifiedAccessConditions modifiedAccessConditions;
            private readonly CpkInfo cpkInfo;

            internal kbz(PathsImpl impl, Integer timeout, Long position, Boolean retainUncommittedData, Boolean close, Long contentLength, LeaseAction leaseAction, Long leaseDuration, string proposedLeaseId, string requestId, PathHttpHeaders pathHttpHeaders, LeaseAccessConditions leaseAccessConditions, ModifiedAccessConditions modifiedAccessConditions, CpkInfo cpkInfo)
            {
                this.impl = impl;
                this.timeout = timeout;
                this.position = position;
                this.retainUncommittedData = retainUncommittedData;
                this.close = close;
                this.contentLength = contentLength;
                this.leaseAction = leaseAction;
                this.leaseDuration = leaseDuration;
                this.proposedLeaseId = proposedLeaseId;
                this.requestId = requestId;
                this.pathHttpHeaders = pathHttpHeaders;
                this.leaseAccessConditions = leaseAccessConditions;
                this.modifiedAccessConditions = modifiedAccessConditions;
                this.cpkInfo = cpkInfo;
            }

            /// <summary>
            /// Returns a new capturing object on each call. Every argument is stored exactly as
            /// given, with no validation.
            /// </summary>
            internal static Function bqwf(PathsImpl impl, Integer timeout, Long position, Boolean retainUncommittedData, Boolean close, Long contentLength, LeaseAction leaseAction, Long leaseDuration, string proposedLeaseId, string requestId, PathHttpHeaders pathHttpHeaders, LeaseAccessConditions leaseAccessConditions, ModifiedAccessConditions modifiedAccessConditions, CpkInfo cpkInfo)
            {
                return new kbz(impl, timeout, position, retainUncommittedData, close, contentLength, leaseAction, leaseDuration, proposedLeaseId, requestId, pathHttpHeaders, leaseAccessConditions, modifiedAccessConditions, cpkInfo);
            }

            object Function.apply(object a)
            {
                // Forwards timeout first and cpkInfo last, then the Context; the order mirrors the
                // field declarations.
                return impl.afts(timeout, position, retainUncommittedData, close, contentLength, leaseAction, leaseDuration, proposedLeaseId, requestId, pathHttpHeaders, leaseAccessConditions, modifiedAccessConditions, cpkInfo, (Context)a);
            }
        }

        /// <summary>
        /// Stateless; bqwg returns the single shared instance, and apply forwards the cast
        /// ResponseBase to static aftt.
        /// </summary>
        private sealed class kca : Function
        {
            private static kca inst = new kca();

            internal kca()
            {
            }

            internal static Function bqwg()
            {
                return inst;
            }

            object Function.apply(object a)
            {
                // Returns aftt's result as object without checking it.
                return aftt((ResponseBase)a);
            }
        }

        /// <summary>
        /// Stateless adapter with its own shared instance, forwarding to static aftu.
        /// </summary>
        private sealed class kcb : Function
        {
            private static kcb inst = new kcb();

            internal kcb()
            {
            }

            internal static Function bqwh()
            {
                return inst;
            }

            object Function.apply(object a)
            {
                // A non-null argument of another type fails the ResponseBase cast before aftu is
                // reached.
                return aftu((ResponseBase)a);
            }
        }

        /// <summary>
        /// Stores the same fourteen values as kbz, but apply targets aftv.
        /// </summary>
        private sealed class kcc : Function
        {
            private readonly PathsImpl impl;
            private readonly Integer timeout;
            private readonly Long position;
            private readonly Boolean retainUncommittedData;
            private readonly Boolean close;
            private readonly Long contentLength;
            private readonly LeaseAction leaseAction;
            private readonly Long leaseDuration;
            private readonly string proposedLeaseId;
            private readonly string requestId;
            private readonly PathHttpHeaders pathHttpHeaders;
            private readonly LeaseAccessConditions leaseAccessConditions;
            private readonly ModifiedAccessConditions modifiedAccessConditions;
            private readonly CpkInfo cpkInfo;

            internal kcc(PathsImpl impl, Integer timeout, Long position, Boolean retainUncommittedData, Boolean close, Long contentLength, LeaseAction leaseAction, Long leaseDuration, string proposedLeaseId, string requestId, PathHttpHeaders pathHttpHeaders, LeaseAccessConditions leaseAccessConditions, ModifiedAccessConditions modifiedAccessConditions, CpkInfo cpkInfo)
            {
                this.impl = impl;
                this.timeout = timeout;
                this.position = position;
                this.retainUncommittedData = retainUncommittedData;
                this.close = close;
                this.contentLength = contentLength;
                this.leaseAction = leaseAction;
                this.leaseDuration = leaseDuration;
                this.proposedLeaseId = proposedLeaseId;
                this.requestId = requestId;
                this.pathHttpHeaders = pathHttpHeaders;
                this.leaseAccessConditions = leaseAccessConditions;
                this.modifiedAccessConditions = modifiedAccessConditions;
                this.cpkInfo = cpkInfo;
            }

            /// <summary>
            /// Each call allocates a new object, so the lease and header values captured here are
            /// independent of any kbz.
            /// </summary>
            internal static Function bqww(PathsImpl impl, Integer timeout, Long position, Boolean retainUncommittedData, Boolean close, Long contentLength, LeaseAction leaseAction, Long leaseDuration, string proposedLeaseId, string requestId, PathHttpHeaders pathHttpHeaders, LeaseAccessConditions leaseAccessConditions, ModifiedAccessConditions modifiedAccessConditions, CpkInfo cpkInfo)
            {
                return new kcc(impl, timeout, position, retainUncommittedData, close, contentLength, leaseAction, leaseDuration, proposedLeaseId, requestId, pathHttpHeaders, leaseAccessConditions, modifiedAccessConditions, cpkInfo);
            }

            object Function.apply(object a)
            {
                // Order matches aftv's parameter list: timeout, position, the two Boolean flags,
                // contentLength, lease values, requestId, headers, conditions, cpkInfo, then the
                // Context.
                return impl.aftv(timeout, position, retainUncommittedData, close, contentLength, leaseAction, leaseDuration, proposedLeaseId, requestId, pathHttpHeaders, leaseAccessConditions, modifiedAccessConditions, cpkInfo, (Context)a);
            }
        }

        /// <summary>
        /// Captures a Flux body and fourteen other values for impl.aftw. The body leads the list
        /// here, whereas in the bodiless classes timeout or mode comes first.
        /// </summary>
        private sealed class kcd : Function
        {
            private readonly PathsImpl impl;
            /// <summary>
            /// The same Flux instance is passed to aftw on every apply; this object never creates a
            /// new body per call.
            /// </summary>
            private readonly Flux body;
            private readonly Long position;
            /// <summary>
            /// Here position precedes timeout, the reverse of kbz and kcc where timeout comes
            /// first, so copying code between these groups needs care.
            /// </summary>
            private readonly Integer timeout;
            private readonly Long contentLength;
            /// <summary>
            /// Only the array reference is stored, so element changes made after bqxn returns are
            /// seen by later apply calls, and a null array is passed on as null.
            /// </summary>
            private readonly byte[] transactionalContentCrc64;
            private readonly LeaseAction leaseAction;
            private readonly Long leaseDuration;
            private readonly string proposedLeaseId;
            private readonly string requestId;
            private readonly Boolean flush;
            private readonly string structuredBodyType;
            /// <summary>
            /// structuredContentLength and contentLength are both Long and sit apart in the list,
            /// so their positions must be kept distinct when editing.
            /// </summary>
            private readonly Long structuredContentLength;
            private readonly PathHttpHeaders pathHttpHeaders;
            private readonly LeaseAccessConditions leaseAccessConditions;
            private readonly CpkInfo cpkInfo;

            internal kcd(PathsImpl impl, Flux body, Long position, Integer timeout, Long contentLength, byte[] transactionalContentCrc64, LeaseAction leaseAction, Long leaseDuration, string proposedLeaseId, string requestId, Boolean flush, string structuredBodyType, Long structuredContentLength, PathHttpHeaders pathHttpHeaders, LeaseAccessConditions leaseAccessConditions, CpkInfo cpkInfo)
            {
                this.impl = impl;
                this.body = body;
                this.position = position;
                this.timeout = timeout;
                this.contentLength = contentLength;
                this.transactionalContentCrc64 = transactionalContentCrc64;
                this.leaseAction = leaseAction;
                this.leaseDuration = leaseDuration;
                this.proposedLeaseId = proposedLeaseId;
                this.requestId = requestId;
                this.flush = flush;
                this.structuredBodyType = structuredBodyType;
                this.structuredContentLength = structuredContentLength;
                this.pathHttpHeaders = pathHttpHeaders;
                this.leaseAccessConditions = leaseAccessConditions;
                this.cpkInfo = cpkInfo;
            }

            /// <summary>
            /// Builds a new object holding every argument as given; flush and the other wrappers
            /// may be null.
            /// </summary>
            internal static Function bqxn(PathsImpl impl, Flux body, Long position, Integer timeout, Long contentLength, byte[] transactionalContentCrc64, LeaseAction leaseAction, Long leaseDuration, string proposedLeaseId, string requestId, Boolean flush, string structuredBodyType, Long structuredContentLength, PathHttpHeaders pathHttpHeaders, LeaseAccessConditions leaseAccessConditions, CpkInfo cpkInfo)
            {
                return new kcd(impl, body, position, timeout, contentLength, transactionalContentCrc64, leaseAction, leaseDuration, proposedLeaseId, requestId, flush, structuredBodyType, structuredContentLength, pathHttpHeaders, leaseAccessConditions, cpkInfo);
            }

            object Function.apply(object a)
            {
                // Forwards body first and cpkInfo last, then the Context, in the same order the
                // fields are declared.
                return impl.aftw(body, position, timeout, contentLength, transactionalContentCrc64, leaseAction, leaseDuration, proposedLeaseId, requestId, flush, structuredBodyType, structuredContentLength, pathHttpHeaders, leaseAccessConditions, cpkInfo, (Context)a);
            }
        }

        /// <summary>
        /// Stateless; bqxo returns one shared instance, and apply forwards a cast ResponseBase to
        /// static aftx.
        /// </summary>
        private sealed class kce : Function
        {
            private static kce inst = new kce();

            internal kce()
            {
            }

            internal static Function bqxo()
            {
                return inst;
            }

            object Function.apply(object a)
            {
                // Returns aftx's result unchanged; an argument that is not a ResponseBase throws
                // at the cast.
                return aftx((ResponseBase)a);
            }
        }

        /// <summary>
        /// Stateless adapter with its own shared instance from bqxp, forwarding to static afty.
        /// </summary>
        private sealed class kcf : Function
        {
            private static kcf inst = new kcf();

            internal kcf()
            {
            }

            internal static Function bqxp()
            {
                return inst;
            }

            object Function.apply(object a)
            {
                // Casts to ResponseBase and returns afty's result as object.
                return afty((ResponseBase)a);
            }
        }

        /// <summary>
        /// Holds the same Flux body and fourteen values as kcd, in the same order, but apply routes
        /// to aftz.
        /// </summary>
        private sealed class kcg : Function
        {
            private readonly PathsImpl impl;
            private readonly Flux body;
            private readonly Long position;
            private readonly Integer timeout;
            private readonly Long contentLength;
            private readonly byte[] transactionalContentCrc64;
            private readonly LeaseAction leaseAction;
            private readonly Long leaseDuration;
            private readonly string proposedLeaseId;
            private readonly string requestId;
            private readonly Boolean flush;
            private readonly string structuredBodyType;
            private readonly Long structuredContentLength;
            private readonly PathHttpHeaders pathHttpHeaders;
            private readonly LeaseAccessConditions leaseAccessConditions;
            private readonly CpkInfo cpkInfo;

            internal kcg(PathsImpl impl, Flux body, Long position, Integer timeout, Long contentLength, byte[] transactionalContentCrc64, LeaseAction leaseAction, Long leaseDuration, string proposedLeaseId, string requestId, Boolean flush, string structuredBodyType, Long structuredContentLength, PathHttpHeaders pathHttpHeaders, LeaseAccessConditions leaseAccessConditions, CpkInfo cpkInfo)
            {
                this.impl = impl;
                this.body = body;
                this.position = position;
                this.timeout = timeout;
                this.contentLength = contentLength;
                this.transactionalContentCrc64 = transactionalContentCrc64;
                this.leaseAction = leaseAction;
                this.leaseDuration = leaseDuration;
                this.proposedLeaseId = proposedLeaseId;
                this.requestId = requestId;
                this.flush = flush;
                this.structuredBodyType = structuredBodyType;
                this.structuredContentLength = structuredContentLength;
                this.pathHttpHeaders = pathHttpHeaders;
                this.leaseAccessConditions = leaseAccessConditions;
                this.cpkInfo = cpkInfo;
            }

            /// <summary>
            /// A new object per call, so two functions built around different Flux bodies never
            /// interfere.
            /// </summary>
            internal static Function bqyg(PathsImpl impl, Flux body, Long position, Integer timeout, Long contentLength, byte[] transactionalContentCrc64, LeaseAction leaseAction, Long leaseDuration, string proposedLeaseId, string requestId, Boolean flush, string structuredBodyType, Long structuredContentLength, PathHttpHeaders pathHttpHeaders, LeaseAccessConditions leaseAccessConditions, CpkInfo cpkInfo)
            {
                return new kcg(impl, body, position, timeout, contentLength, transactionalContentCrc64, leaseAction, leaseDuration, proposedLeaseId, requestId, flush, structuredBodyType, structuredContentLength, pathHttpHeaders, leaseAccessConditions, cpkInfo);
            }

            object Function.apply(object a)
            {
                // Only the Context is supplied at call time; body and all other arguments come
                // from the fields set by bqyg.
                return impl.aftz(body, position, timeout, contentLength, transactionalContentCrc64, leaseAction, leaseDuration, proposedLeaseId, requestId, flush, structuredBodyType, structuredContentLength, pathHttpHeaders, leaseAccessConditions, cpkInfo, (Context)a);
            }
        }

        /// <summary>
        /// Same capture list as kcd except that the body is BinaryData rather than Flux; apply
        /// forwards everything to afua.
        /// </summary>
        private sealed class kch : Function
        {
            private readonly PathsImpl impl;
            /// <summary>
            /// The BinaryData reference is stored once and handed to afua on every apply.
            /// </summary>
            private readonly BinaryData body;
            private readonly Long position;
            private readonly Integer timeout;
            private readonly Long contentLength;
            private readonly byte[] transactionalContentCrc64;
            private readonly LeaseAction leaseAction;
            private readonly Long leaseDuration;
            private readonly string proposedLeaseId;
            private readonly string requestId;
            private readonly Boolean flush;
            private readonly string structuredBodyType;
            private readonly Long structuredContentLength;
            private readonly PathHttpHeaders pathHttpHeaders;
            private readonly LeaseAccessConditions leaseAccessConditions;
            private readonly CpkInfo cpkInfo;

            internal kch(PathsImpl impl, BinaryData body, Long position, Integer timeout, Long contentLength, byte[] transactionalContentCrc64, LeaseAction leaseAction, Long leaseDuration, string proposedLeaseId, string requestId, Boolean flush, string structuredBodyType, Long structuredContentLength, PathHttpHeaders pathHttpHeaders, LeaseAccessConditions leaseAccessConditions, CpkInfo cpkInfo)
            {
                this.impl = impl;
                this.body = body;
                this.position = position;
                this.timeout = timeout;
                this.contentLength = contentLength;
                this.transactionalContentCrc64 = transactionalContentCrc64;
                this.leaseAction = leaseAction;
                this.leaseDuration = leaseDuration;
                this.proposedLeaseId = proposedLeaseId;
                this.requestId = requestId;
                this.flush = flush;
                this.structuredBodyType = structuredBodyType;
                this.structuredContentLength = structuredContentLength;
                this.pathHttpHeaders = pathHttpHeaders;
                this.leaseAccessConditions = leaseAccessConditions;
                this.cpkInfo = cpkInfo;
            }

            /// <summary>
            /// Parameter order matches kcd and kcg, so only the body type distinguishes this
            /// factory's signature from theirs.
            /// </summary>
            internal static Function bqyx(PathsImpl impl, BinaryData body, Long position, Integer timeout, Long contentLength, byte[] transactionalContentCrc64, LeaseAction leaseAction, Long leaseDuration, string proposedLeaseId, string requestId, Boolean flush, string structuredBodyType, Long structuredContentLength, PathHttpHeaders pathHttpHeaders, LeaseAccessConditions leaseAccessConditions, CpkInfo cpkInfo)
            {
                return new kch(impl, body, position, timeout, contentLength, transactionalContentCrc64, leaseAction, leaseDuration, proposedLeaseId, requestId, flush, structuredBodyType, structuredContentLength, pathHttpHeaders, leaseAccessConditions, cpkInfo);
            }

            object Function.apply(object a)
            {
                // Returns afua's result unchanged after casting the argument to Context.
                return impl.afua(body, position, timeout, contentLength, transactionalContentCrc64, leaseAction, leaseDuration, proposedLeaseId, requestId, flush, structuredBodyType, structuredContentLength, pathHttpHeaders, leaseAccessConditions, cpkInfo, (Context)a);
            }
        }

        /// <summary>
        /// Stateless; bqyy returns the single shared instance, and apply forwards a cast
        /// ResponseBase to static afub.
        /// </summary>
        private sealed class kci : Function
        {
            private static kci inst = new kci();

            internal kci()
            {
            }

            internal static Function bqyy()
            {
                return inst;
            }

            object Function.apply(object a)
            {
                // A null argument passes the cast and reaches afub as null; any other
                // non-ResponseBase argument throws.
                return afub((ResponseBase)a);
            }
        }

        /// <summary>
        /// Stateless adapter with its own shared instance from bqyz, forwarding to static afuc.
        /// </summary>
        private sealed class kcj : Function
        {
            private static kcj inst = new kcj();

            internal kcj()
            {
            }

            internal static Function bqyz()
            {
                return inst;
            }

            object Function.apply(object a)
            {
                // Returns afuc's result as object without further handling.
                return afuc((ResponseBase)a);
            }
        }

        /// <summary>
        /// Stores the same BinaryData body and fourteen values as kch, in the same order, but
        /// targets afud.
        /// </summary>
        private sealed class kck : Function
        {
            private readonly PathsImpl impl;
            private readonly BinaryData body;
            private readonly Long position;
            private readonly Integer timeout;
            private readonly Long contentLength;
            private readonly byte[] transactionalContentCrc64;
            private readonly LeaseAction leaseAction;
            private readonly Long leaseDuration;
            private readonly string proposedLeaseId;
            private readonly string requestId;
            private readonly Boolean flush;
            private readonly string structuredBodyType;
            private readonly Long structuredContentLength;
            private readonly PathHttpHeaders pathHttpHeaders;
            private readonly LeaseAccessConditions leaseAccessConditions;
            private readonly CpkInfo cpkInfo;

            internal kck(PathsImpl impl, BinaryData body, Long position, Integer timeout, Long contentLength, byte[] transactionalContentCrc64, LeaseAction leaseAction, Long leaseDuration, string proposedLeaseId, string requestId, Boolean flush, string structuredBodyType, Long structuredContentLength, PathHttpHeaders pathHttpHeaders, LeaseAccessConditions leaseAccessConditions, CpkInfo cpkInfo)
            {
                this.impl = impl;
                this.body = body;
                this.position = position;
                this.timeout = timeout;
                this.contentLength = contentLength;
                this.transactionalContentCrc64 = transactionalContentCrc64;
                this.leaseAction = leaseAction;
                this.leaseDuration = leaseDuration;
                this.proposedLeaseId = proposedLeaseId;
                this.requestId = requestId;
                this.flush = flush;
                this.structuredBodyType = structuredBodyType;
                this.structuredContentLength = structuredContentLength;
                this.pathHttpHeaders = pathHttpHeaders;
                this.leaseAccessConditions = leaseAccessConditions;
                this.cpkInfo = cpkInfo;
            }

            /// <summary>
            /// Allocates a new capturing object per call; the array and body references are kept as
            /// passed.
            /// </summary>
            internal static Function bqzq(PathsImpl impl, BinaryData body, Long position, Integer timeout, Long contentLength, byte[] transactionalContentCrc64, LeaseAction leaseAction, Long leaseDuration, string proposedLeaseId, string requestId, Boolean flush, string structuredBodyType, Long structuredContentLength, PathHttpHeaders pathHttpHeaders, LeaseAccessConditions leaseAccessConditions, CpkInfo cpkInfo)
            {
                return new kck(impl, body, position, timeout, contentLength, transactionalContentCrc64, leaseAction, leaseDuration, proposedLeaseId, requestId, flush, structuredBodyType, structuredContentLength, pathHttpHeaders, leaseAccessConditions, cpkInfo);
            }

            object Function.apply(object a)
            {
                // The forwarding order must stay identical to afud's parameters, because several
                // adjacent Long and string arguments would swap silently.
                return impl.afud(body, position, timeout, contentLength, transactionalContentCrc64, leaseAction, leaseDuration, proposedLeaseId, requestId, flush, structuredBodyType, structuredContentLength, pathHttpHeaders, leaseAccessConditions, cpkInfo, (Context)a);
            }
        }

        /// <summary>
        /// The smallest capture in this group: four values plus impl, forwarded with the Context to
        /// impl.afue.
        /// </summary>
        private sealed class kcl : Function
        {
            private readonly PathsImpl impl;
            /// <summary>
            /// expiryOptions is captured once and sent unchanged on every apply.
            /// </summary>
            private readonly PathExpiryOptions expiryOptions;
            private readonly Integer timeout;
            private readonly string requestId;
            /// <summary>
            /// expiresOn is kept as a string and passed to afue without any parsing or checking.
            /// </summary>
            private readonly string expiresOn;

            internal kcl(PathsImpl impl, PathExpiryOptions expiryOptions, Integer timeout, string requestId, string expiresOn)
            {
                this.impl = impl;
                this.expiryOptions = expiryOptions;
                this.timeout = timeout;
                this.requestId = requestId;
                this.expiresOn = expiresOn;
            }

            /// <summary>
            /// Parameter order is expiryOptions, timeout, requestId, expiresOn, matching the
            /// constructor and the afue call.
            /// </summary>
            internal static Function bqzw(PathsImpl impl, PathExpiryOptions expiryOptions, Integer timeout, string requestId, string expiresOn)
            {
                return new kcl(impl, expiryOptions, timeout, requestId, expiresOn);
            }

            object Function.apply(object a)
            {
                // Casts the argument to Context and returns afue's result as object.
                return impl.afue(expiryOptions, timeout, requestId, expiresOn, (Context)a);
            }
        }

        /// <summary>
        /// Stateless; bqzx returns the single shared instance, and apply forwards a cast
        /// ResponseBase to static afuf.
        /// </summary>
        private sealed class kcm : Function
        {
            private static kcm inst = new kcm();

            internal kcm()
            {
            }

            internal static Function bqzx()
            {
                return inst;
            }

            object Function.apply(object a)
            {
                // Throws InvalidCastException for a non-null argument that is not a ResponseBase;
                // otherwise returns afuf's result unchanged.
                return afuf((ResponseBase)a);
            }
        }

        private sealed partial class kcn : Function
        {
            /// <summary>
            /// Created once during type initialization and returned by bqzy on each call, so
            /// callers share one object.
            /// </summary>
            private static kcn inst = new kcn();

            internal kcn()
            {
            }

            /// <summary>
            /// Returns the shared instance instead of constructing one; the internal constructor
            /// remains callable within PathsImpl.
            /// </summary>
            internal static Function bqzy()
            {
                return inst;
            }
        }
    }
}
