/*
 * Adapts operations on a ContainersImpl to the java.util.function.Function interface through small
 * nested classes, each implementing apply(Object). Classes with an owner field capture a
 * ContainersImpl and a fixed set of arguments when they are built. Their apply takes a Context and
 * calls an owner instance method with the stored values, followed by that context. Field-free
 * classes such as jcd return a shared inst from their factory, and their apply casts the input to
 * a ResponseBase, FilterBlobsIncludeItem or ListBlobsIncludeItem before passing it to a static
 * ContainersImpl method. Callers get each object from its static factory and call apply later;
 * because the captured fields are readonly, only the Context or item changes between calls.
 */
namespace com.azure.storage.blob.implementation
{
    using global::com.azure.core.annotation;
    using global::com.azure.core.http;
    using global::com.azure.core.http.rest;
    using global::com.azure.core.util;
    using global::com.azure.storage.blob.implementation.models;
    using global::com.azure.storage.blob.models;
    using global::IKVM.Attributes;
    using global::java.lang;
    using global::java.time;
    using global::reactor.core.publisher;
    
    
    public sealed partial class ContainersImpl : java.lang.Object
    {
        
        /// <summary>
        /// Binds one ContainersImpl and six argument values, including a reactive Flux body, so
        /// that a later apply that supplies only a Context can finish the call on the owner through
        /// aecs. Instances come from botk.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialName()]
        private sealed class jcb : java.util.function.Function
        {
            
            /// <summary>
            /// The instance whose aecs method apply calls. The field is readonly, so every apply on
            /// this object reaches the same owner, even if the caller later works with another
            /// ContainersImpl.
            /// </summary>
            private readonly ContainersImpl owner;
            
            private readonly string containerName;
            
            /// <summary>
            /// Stored as a primitive long, unlike the nullable Integer timeout, so a value is
            /// always present and is passed to aecs unchanged; nothing here compares it with the
            /// body's real size.
            /// </summary>
            private readonly long contentLength;
            
            private readonly string contentType;
            
            /// <summary>
            /// Held by reference, so the same Flux object goes to aecs on each apply. Nothing in
            /// this class copies the Flux or subscribes to it.
            /// </summary>
            private readonly global::reactor.core.publisher.Flux body;
            
            /// <summary>
            /// A java.lang.Integer reference rather than an int, so null can be captured and
            /// forwarded as is; no default is put in its place here.
            /// </summary>
            private readonly java.lang.Integer timeout;
            
            private readonly string requestId;
            
            /// <summary>
            /// Stores each argument as given, with no checks. A null container name, content type,
            /// body or request id is kept and passed on to aecs when apply runs.
            /// </summary>
            internal jcb(ContainersImpl owner, string containerName, long contentLength, string contentType, global::reactor.core.publisher.Flux body, java.lang.Integer timeout, string requestId)
            {
                this.owner = owner;
                this.containerName = containerName;
                this.contentLength = contentLength;
                this.contentType = contentType;
                this.body = body;
                this.timeout = timeout;
                this.requestId = requestId;
            }
            
            /// <summary>
            /// Allocates a new jcb on each call, so two calls with equal arguments give distinct
            /// objects. The result is typed as the Java Function interface, which is what callers
            /// that take a Function need.
            /// </summary>
            internal static global::java.util.function.Function botk(ContainersImpl owner, string containerName, long contentLength, string contentType, global::reactor.core.publisher.Flux body, java.lang.Integer timeout, string requestId)
            {
                return (java.util.function.Function)(object)new ContainersImpl.jcb(owner, containerName, contentLength, contentType, body, timeout, requestId);
            }
            
            [IKVM.Attributes.HideFromJavaAttribute()]
            public object apply(object context)
            {
                // Casts the single argument to Context: null passes through as null, and any other
                // type throws InvalidCastException before aecs runs. The stored values are passed
                // in the order aecs expects (containerName, contentLength, contentType, body,
                // timeout, requestId), with the context last; reordering them here would mix up
                // same-typed strings without any compile error.
                return this.owner.aecs(this.containerName, this.contentLength, this.contentType, this.body, this.timeout, this.requestId, ((global::com.azure.core.util.Context)(context)));
            }
        }
        
        /// <summary>
        /// Has the same seven-field shape as jcb, but the body is a BinaryData instead of a Flux
        /// and apply forwards to aect. Choosing bots rather than botk decides both the body type
        /// and which owner method receives the call.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialName()]
        private sealed class jcc : java.util.function.Function
        {
            
            /// <summary>
            /// Owner instance whose aect method receives the forwarded call; it is fixed when the
            /// object is built.
            /// </summary>
            private readonly ContainersImpl owner;
            
            private readonly string containerName;
            
            private readonly long contentLength;
            
            private readonly string contentType;
            
            /// <summary>
            /// The BinaryData body is kept by reference and handed to aect on each apply; it is not
            /// copied or read in this class.
            /// </summary>
            private readonly global::com.azure.core.util.BinaryData body;
            
            private readonly java.lang.Integer timeout;
            
            private readonly string requestId;
            
            /// <summary>
            /// Plain field assignment with no validation; the argument order matches bots and the
            /// call made in apply.
            /// </summary>
            internal jcc(ContainersImpl owner, string containerName, long contentLength, string contentType, global::com.azure.core.util.BinaryData body, java.lang.Integer timeout, string requestId)
            {
                this.owner = owner;
                this.containerName = containerName;
                this.contentLength = contentLength;
                this.contentType = contentType;
                this.body = body;
                this.timeout = timeout;
                this.requestId = requestId;
            }
            
            /// <summary>
            /// Returns a new jcc typed as Function; each call yields a separate object carrying its
            /// own captured arguments.
            /// </summary>
            internal static global::java.util.function.Function bots(ContainersImpl owner, string containerName, long contentLength, string contentType, global::com.azure.core.util.BinaryData body, java.lang.Integer timeout, string requestId)
            {
                return (java.util.function.Function)(object)new ContainersImpl.jcc(owner, containerName, contentLength, contentType, body, timeout, requestId);
            }
            
            [IKVM.Attributes.HideFromJavaAttribute()]
            public object apply(object context)
            {
                // A null context reaches aect as null, and a non-Context argument fails the cast.
                // Apart from the context, the arguments are the values captured at construction,
                // so repeated applies forward identical data.
                return this.owner.aect(this.containerName, this.contentLength, this.contentType, this.body, this.timeout, this.requestId, ((global::com.azure.core.util.Context)(context)));
            }
        }
        
        /// <summary>
        /// Stateless adapter: it has no instance fields, so one object can serve every caller. Its
        /// apply turns a ResponseBase into whatever aecu returns.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialName()]
        private sealed class jcd : java.util.function.Function
        {
            
            /// <summary>
            /// Created once when the type is initialized. Because the object holds no state,
            /// sharing it among callers and threads carries no per-call data across.
            /// </summary>
            private static readonly jcd inst = new jcd();
            
            internal jcd()
            {
            }
            
            /// <summary>
            /// Returns the shared instance, so repeated calls give the identical reference and
            /// allocate nothing.
            /// </summary>
            internal static global::java.util.function.Function bott()
            {
                return (java.util.function.Function)(object)inst;
            }
            
            [IKVM.Attributes.HideFromJavaAttribute()]
            public object apply(object response)
            {
                // Casts the input to ResponseBase and calls the static aecu, so no ContainersImpl
                // instance is involved. A null input reaches aecu as null; any other type throws
                // InvalidCastException.
                return ContainersImpl.aecu(((global::com.azure.core.http.rest.ResponseBase)(response)));
            }
        }
        
        /// <summary>
        /// Same stateless pattern as jcd, but apply forwards to aecv. Both accept any ResponseBase,
        /// so the factory a caller picks decides only which static method is reached.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialName()]
        private sealed class jcf : java.util.function.Function
        {
            
            /// <summary>
            /// Single shared instance built at type initialization; botu hands out this one
            /// reference.
            /// </summary>
            private static readonly jcf inst = new jcf();
            
            internal jcf()
            {
            }
            
            /// <summary>
            /// Gives the same object on each call; callers comparing the results by reference will
            /// find them equal.
            /// </summary>
            internal static global::java.util.function.Function botu()
            {
                return (java.util.function.Function)(object)inst;
            }
            
            [IKVM.Attributes.HideFromJavaAttribute()]
            public object apply(object response)
            {
                // The ResponseBase cast is the only check done before the static aecv call; the
                // result of aecv is returned as an object.
                return ContainersImpl.aecv(((global::com.azure.core.http.rest.ResponseBase)(response)));
            }
        }
        
        /// <summary>
        /// Its fields and types are identical to jcc's, including the BinaryData body, but apply
        /// forwards to aecw. Because bouc and bots both return Function, swapping one for the other
        /// still compiles and only changes which owner method runs.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialName()]
        private sealed class jch : java.util.function.Function
        {
            
            /// <summary>
            /// Owner whose aecw method apply calls; it is readonly and set once.
            /// </summary>
            private readonly ContainersImpl owner;
            
            private readonly string containerName;
            
            private readonly long contentLength;
            
            private readonly string contentType;
            
            /// <summary>
            /// Body kept by reference; the same BinaryData object is given to aecw on each apply.
            /// </summary>
            private readonly global::com.azure.core.util.BinaryData body;
            
            private readonly java.lang.Integer timeout;
            
            private readonly string requestId;
            
            /// <summary>
            /// Copies the seven arguments into readonly fields without checking any of them; their
            /// order mirrors bouc.
            /// </summary>
            internal jch(ContainersImpl owner, string containerName, long contentLength, string contentType, global::com.azure.core.util.BinaryData body, java.lang.Integer timeout, string requestId)
            {
                this.owner = owner;
                this.containerName = containerName;
                this.contentLength = contentLength;
                this.contentType = contentType;
                this.body = body;
                this.timeout = timeout;
                this.requestId = requestId;
            }
            
            /// <summary>
            /// Allocates a fresh jch per call and returns it as a Function.
            /// </summary>
            internal static global::java.util.function.Function bouc(ContainersImpl owner, string containerName, long contentLength, string contentType, global::com.azure.core.util.BinaryData body, java.lang.Integer timeout, string requestId)
            {
                return (java.util.function.Function)(object)new ContainersImpl.jch(owner, containerName, contentLength, contentType, body, timeout, requestId);
            }
            
            [IKVM.Attributes.HideFromJavaAttribute()]
            public object apply(object context)
            {
                // Context is cast from the object argument. The stored values go to aecw in the
                // order containerName, contentLength, contentType, body, timeout, requestId,
                // followed by the context.
                return this.owner.aecw(this.containerName, this.contentLength, this.contentType, this.body, this.timeout, this.requestId, ((global::com.azure.core.util.Context)(context)));
            }
        }
        
        /// <summary>
        /// Captures a container name and listing-style arguments (where, marker, maxResults,
        /// include) together with timeout and requestId, and forwards them to aecx when a Context
        /// is applied.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialName()]
        private sealed class jci : java.util.function.Function
        {
            
            private readonly ContainersImpl owner;
            
            private readonly string containerName;
            
            private readonly java.lang.Integer timeout;
            
            private readonly string requestId;
            
            /// <summary>
            /// A string captured as is; its name is unrelated to the C# where keyword because it is
            /// an ordinary identifier in this position. A null value is forwarded unchanged.
            /// </summary>
            private readonly string where;
            
            private readonly string marker;
            
            /// <summary>
            /// A nullable Integer, so a caller can leave it unset; no range is enforced here, so a
            /// zero or negative value is passed on as given.
            /// </summary>
            private readonly java.lang.Integer maxResults;
            
            /// <summary>
            /// The java.util.List reference is stored, not copied, so changes the caller makes to
            /// that list before apply runs are seen by aecx.
            /// </summary>
            private readonly global::java.util.List include;
            
            /// <summary>
            /// Here timeout comes second, right after containerName, unlike jdl where it comes near
            /// the end; matching each factory's own order avoids transposing the two strings
            /// containerName and requestId.
            /// </summary>
            internal jci(ContainersImpl owner, string containerName, java.lang.Integer timeout, string requestId, string where, string marker, java.lang.Integer maxResults, global::java.util.List include)
            {
                this.owner = owner;
                this.containerName = containerName;
                this.timeout = timeout;
                this.requestId = requestId;
                this.where = where;
                this.marker = marker;
                this.maxResults = maxResults;
                this.include = include;
            }
            
            /// <summary>
            /// Returns a new jci for each call; the eight arguments map one to one onto the
            /// constructor.
            /// </summary>
            internal static global::java.util.function.Function boul(ContainersImpl owner, string containerName, java.lang.Integer timeout, string requestId, string where, string marker, java.lang.Integer maxResults, global::java.util.List include)
            {
                return (java.util.function.Function)(object)new ContainersImpl.jci(owner, containerName, timeout, requestId, where, marker, maxResults, include);
            }
            
            [IKVM.Attributes.HideFromJavaAttribute()]
            public object apply(object context)
            {
                // Passes the captured values to aecx in field order and appends the Context cast
                // from the argument; a wrong argument type fails with InvalidCastException.
                return this.owner.aecx(this.containerName, this.timeout, this.requestId, this.where, this.marker, this.maxResults, this.include, ((global::com.azure.core.util.Context)(context)));
            }
        }
        
        /// <summary>
        /// Stateless per-element mapper: apply takes one FilterBlobsIncludeItem and returns what
        /// aecy produces, which suits a function applied to each element of a list.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialName()]
        private sealed class jcj : java.util.function.Function
        {
            
            /// <summary>
            /// One shared instance; it carries no per-call data, so reuse across calls is harmless.
            /// </summary>
            private static readonly jcj inst = new jcj();
            
            internal jcj()
            {
            }
            
            /// <summary>
            /// Returns the shared jcj instance each time instead of allocating.
            /// </summary>
            internal static global::java.util.function.Function boum()
            {
                return (java.util.function.Function)(object)inst;
            }
            
            [IKVM.Attributes.HideFromJavaAttribute()]
            public object apply(object item)
            {
                // The item must be a FilterBlobsIncludeItem or null; any other element type throws
                // InvalidCastException when this mapper is applied.
                return ContainersImpl.aecy(((global::com.azure.storage.blob.implementation.models.FilterBlobsIncludeItem)(item)));
            }
        }
        
        /// <summary>
        /// Stateless ResponseBase adapter that forwards to the static aecz.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialName()]
        private sealed class jck : java.util.function.Function
        {
            
            /// <summary>
            /// Built once at type initialization and then handed out by boun.
            /// </summary>
            private static readonly jck inst = new jck();
            
            internal jck()
            {
            }
            
            /// <summary>
            /// Repeated calls return the same reference.
            /// </summary>
            internal static global::java.util.function.Function boun()
            {
                return (java.util.function.Function)(object)inst;
            }
            
            [IKVM.Attributes.HideFromJavaAttribute()]
            public object apply(object response)
            {
                // Cast to ResponseBase, then a static call to aecz; the argument is not inspected
                // here beyond the cast.
                return ContainersImpl.aecz(((global::com.azure.core.http.rest.ResponseBase)(response)));
            }
        }
        
        /// <summary>
        /// Works like jck but targets aeda; the two accept the same input type, so only the factory
        /// name tells them apart.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialName()]
        private sealed class jcl : java.util.function.Function
        {
            
            /// <summary>
            /// Single reusable instance with no fields.
            /// </summary>
            private static readonly jcl inst = new jcl();
            
            internal jcl()
            {
            }
            
            /// <summary>
            /// Returns the shared jcl.
            /// </summary>
            internal static global::java.util.function.Function bouo()
            {
                return (java.util.function.Function)(object)inst;
            }
            
            [IKVM.Attributes.HideFromJavaAttribute()]
            public object apply(object response)
            {
                // aeda receives the cast ResponseBase; a null response is passed through as null.
                return ContainersImpl.aeda(((global::com.azure.core.http.rest.ResponseBase)(response)));
            }
        }
        
        /// <summary>
        /// Has the same eight-field layout as jci (where, marker, maxResults, include), but apply
        /// goes to aedb instead of aecx.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialName()]
        private sealed class jcn : java.util.function.Function
        {
            
            private readonly ContainersImpl owner;
            
            private readonly string containerName;
            
            /// <summary>
            /// Nullable Integer timeout captured as given and forwarded without a default.
            /// </summary>
            private readonly java.lang.Integer timeout;
            
            private readonly string requestId;
            
            private readonly string where;
            
            private readonly string marker;
            
            private readonly java.lang.Integer maxResults;
            
            /// <summary>
            /// List held by reference; the caller's list object is the one aedb receives.
            /// </summary>
            private readonly global::java.util.List include;
            
            /// <summary>
            /// Stores its arguments in the same order as jci's constructor, so boux and boul can be
            /// called with the same argument list.
            /// </summary>
            internal jcn(ContainersImpl owner, string containerName, java.lang.Integer timeout, string requestId, string where, string marker, java.lang.Integer maxResults, global::java.util.List include)
            {
                this.owner = owner;
                this.containerName = containerName;
                this.timeout = timeout;
                this.requestId = requestId;
                this.where = where;
                this.marker = marker;
                this.maxResults = maxResults;
                this.include = include;
            }
            
            /// <summary>
            /// Allocates a new jcn each time it is called.
            /// </summary>
            internal static global::java.util.function.Function boux(ContainersImpl owner, string containerName, java.lang.Integer timeout, string requestId, string where, string marker, java.lang.Integer maxResults, global::java.util.List include)
            {
                return (java.util.function.Function)(object)new ContainersImpl.jcn(owner, containerName, timeout, requestId, where, marker, maxResults, include);
            }
            
            [IKVM.Attributes.HideFromJavaAttribute()]
            public object apply(object context)
            {
                // Forwards the captured listing arguments, then the Context, to aedb; the context
                // is the only value that differs between repeated applies.
                return this.owner.aedb(this.containerName, this.timeout, this.requestId, this.where, this.marker, this.maxResults, this.include, ((global::com.azure.core.util.Context)(context)));
            }
        }
        
        /// <summary>
        /// Stateless FilterBlobsIncludeItem mapper targeting aedc.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialName()]
        private sealed class jco : java.util.function.Function
        {
            
            /// <summary>
            /// One instance serves every use of bouy.
            /// </summary>
            private static readonly jco inst = new jco();
            
            internal jco()
            {
            }
            
            /// <summary>
            /// Returns the shared jco reference.
            /// </summary>
            internal static global::java.util.function.Function bouy()
            {
                return (java.util.function.Function)(object)inst;
            }
            
            [IKVM.Attributes.HideFromJavaAttribute()]
            public object apply(object item)
            {
                // Casts the element to FilterBlobsIncludeItem before the static aedc call; a
                // mismatched element type throws InvalidCastException.
                return ContainersImpl.aedc(((global::com.azure.storage.blob.implementation.models.FilterBlobsIncludeItem)(item)));
            }
        }
        
        /// <summary>
        /// A second FilterBlobsIncludeItem mapper, forwarding to aedd; it takes the same input as
        /// jco and jcq.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialName()]
        private sealed class jcp : java.util.function.Function
        {
            
            /// <summary>
            /// Shared singleton instance with no state.
            /// </summary>
            private static readonly jcp inst = new jcp();
            
            internal jcp()
            {
            }
            
            /// <summary>
            /// Returns the same jcp each time.
            /// </summary>
            internal static global::java.util.function.Function bouz()
            {
                return (java.util.function.Function)(object)inst;
            }
            
            [IKVM.Attributes.HideFromJavaAttribute()]
            public object apply(object item)
            {
                // Static dispatch to aedd with the cast item; the result is returned as an object.
                return ContainersImpl.aedd(((global::com.azure.storage.blob.implementation.models.FilterBlobsIncludeItem)(item)));
            }
        }
        
        /// <summary>
        /// A third FilterBlobsIncludeItem mapper, which calls aede.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialName()]
        private sealed class jcq : java.util.function.Function
        {
            
            /// <summary>
            /// Created once and reused.
            /// </summary>
            private static readonly jcq inst = new jcq();
            
            internal jcq()
            {
            }
            
            /// <summary>
            /// Hands out the shared jcq.
            /// </summary>
            internal static global::java.util.function.Function bova()
            {
                return (java.util.function.Function)(object)inst;
            }
            
            [IKVM.Attributes.HideFromJavaAttribute()]
            public object apply(object item)
            {
                // The cast item goes straight to aede; nothing else happens in between.
                return ContainersImpl.aede(((global::com.azure.storage.blob.implementation.models.FilterBlobsIncludeItem)(item)));
            }
        }
        
        /// <summary>
        /// Captures a container name, timeout, duration, proposedLeaseId and two OffsetDateTime
        /// conditions, then forwards them to aedf when a Context is supplied.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialName()]
        private sealed class jcr : java.util.function.Function
        {
            
            private readonly ContainersImpl owner;
            
            private readonly string containerName;
            
            private readonly java.lang.Integer timeout;
            
            /// <summary>
            /// A second nullable Integer next to timeout; both have the same type, so swapping them
            /// at the call site compiles silently and changes what aedf receives.
            /// </summary>
            private readonly java.lang.Integer duration;
            
            /// <summary>
            /// String captured as given; null is forwarded unchanged.
            /// </summary>
            private readonly string proposedLeaseId;
            
            /// <summary>
            /// ifModifiedSince and ifUnmodifiedSince share the OffsetDateTime type, so their order
            /// in bovj must be kept exactly; either may be null.
            /// </summary>
            private readonly global::java.time.OffsetDateTime ifModifiedSince;
            
            private readonly global::java.time.OffsetDateTime ifUnmodifiedSince;
            
            private readonly string requestId;
            
            /// <summary>
            /// Copies each argument with no checks; the order is containerName, timeout, duration,
            /// proposedLeaseId, ifModifiedSince, ifUnmodifiedSince, requestId.
            /// </summary>
            internal jcr(ContainersImpl owner, string containerName, java.lang.Integer timeout, java.lang.Integer duration, string proposedLeaseId, global::java.time.OffsetDateTime ifModifiedSince, global::java.time.OffsetDateTime ifUnmodifiedSince, string requestId)
            {
                this.owner = owner;
                this.containerName = containerName;
                this.timeout = timeout;
                this.duration = duration;
                this.proposedLeaseId = proposedLeaseId;
                this.ifModifiedSince = ifModifiedSince;
                this.ifUnmodifiedSince = ifUnmodifiedSince;
                this.requestId = requestId;
            }
            
            /// <summary>
            /// Returns a new jcr typed as Function.
            /// </summary>
            internal static global::java.util.function.Function bovj(ContainersImpl owner, string containerName, java.lang.Integer timeout, java.lang.Integer duration, string proposedLeaseId, global::java.time.OffsetDateTime ifModifiedSince, global::java.time.OffsetDateTime ifUnmodifiedSince, string requestId)
            {
                return (java.util.function.Function)(object)new ContainersImpl.jcr(owner, containerName, timeout, duration, proposedLeaseId, ifModifiedSince, ifUnmodifiedSince, requestId);
            }
            
            [IKVM.Attributes.HideFromJavaAttribute()]
            public object apply(object context)
            {
                // Passes the seven captured values to aedf in constructor order, followed by the
                // Context cast from the argument.
                return this.owner.aedf(this.containerName, this.timeout, this.duration, this.proposedLeaseId, this.ifModifiedSince, this.ifUnmodifiedSince, this.requestId, ((global::com.azure.core.util.Context)(context)));
            }
        }
        
        /// <summary>
        /// Stateless ResponseBase adapter calling aedg.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialName()]
        private sealed class jcs : java.util.function.Function
        {
            
            /// <summary>
            /// Single shared instance.
            /// </summary>
            private static readonly jcs inst = new jcs();
            
            internal jcs()
            {
            }
            
            /// <summary>
            /// Returns the same jcs on each call.
            /// </summary>
            internal static global::java.util.function.Function bovk()
            {
                return (java.util.function.Function)(object)inst;
            }
            
            [IKVM.Attributes.HideFromJavaAttribute()]
            public object apply(object response)
            {
                // Casts to ResponseBase for the static aedg call.
                return ContainersImpl.aedg(((global::com.azure.core.http.rest.ResponseBase)(response)));
            }
        }
        
        /// <summary>
        /// Stateless adapter like jcs, targeting aedh.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialName()]
        private sealed class jct : java.util.function.Function
        {
            
            /// <summary>
            /// Built once, then reused.
            /// </summary>
            private static readonly jct inst = new jct();
            
            internal jct()
            {
            }
            
            /// <summary>
            /// Returns the shared jct.
            /// </summary>
            internal static global::java.util.function.Function bovl()
            {
                return (java.util.function.Function)(object)inst;
            }
            
            [IKVM.Attributes.HideFromJavaAttribute()]
            public object apply(object response)
            {
                // A null response reaches aedh as null; a non-ResponseBase argument throws
                // InvalidCastException.
                return ContainersImpl.aedh(((global::com.azure.core.http.rest.ResponseBase)(response)));
            }
        }
        
        /// <summary>
        /// Has the same field layout as jcr (timeout, duration, proposedLeaseId, date conditions),
        /// but apply calls aedi.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialName()]
        private sealed class jcu : java.util.function.Function
        {
            
            private readonly ContainersImpl owner;
            
            private readonly string containerName;
            
            private readonly java.lang.Integer timeout;
            
            /// <summary>
            /// Integer duration stored next to timeout; both are nullable and have the same type,
            /// so order matters at the call site.
            /// </summary>
            private readonly java.lang.Integer duration;
            
            private readonly string proposedLeaseId;
            
            private readonly global::java.time.OffsetDateTime ifModifiedSince;
            
            private readonly global::java.time.OffsetDateTime ifUnmodifiedSince;
            
            private readonly string requestId;
            
            /// <summary>
            /// Plain readonly assignment, matching bovu's parameter order.
            /// </summary>
            internal jcu(ContainersImpl owner, string containerName, java.lang.Integer timeout, java.lang.Integer duration, string proposedLeaseId, global::java.time.OffsetDateTime ifModifiedSince, global::java.time.OffsetDateTime ifUnmodifiedSince, string requestId)
            {
                this.owner = owner;
                this.containerName = containerName;
                this.timeout = timeout;
                this.duration = duration;
                this.proposedLeaseId = proposedLeaseId;
                this.ifModifiedSince = ifModifiedSince;
                this.ifUnmodifiedSince = ifUnmodifiedSince;
                this.requestId = requestId;
            }
            
            /// <summary>
            /// Creates a fresh jcu per call.
            /// </summary>
            internal static global::java.util.function.Function bovu(ContainersImpl owner, string containerName, java.lang.Integer timeout, java.lang.Integer duration, string proposedLeaseId, global::java.time.OffsetDateTime ifModifiedSince, global::java.time.OffsetDateTime ifUnmodifiedSince, string requestId)
            {
                return (java.util.function.Function)(object)new ContainersImpl.jcu(owner, containerName, timeout, duration, proposedLeaseId, ifModifiedSince, ifUnmodifiedSince, requestId);
            }
            
            [IKVM.Attributes.HideFromJavaAttribute()]
            public object apply(object context)
            {
                // Forwards to aedi with the Context appended last.
                return this.owner.aedi(this.containerName, this.timeout, this.duration, this.proposedLeaseId, this.ifModifiedSince, this.ifUnmodifiedSince, this.requestId, ((global::com.azure.core.util.Context)(context)));
            }
        }
        
        /// <summary>
        /// Captures a container name, a leaseId and the two OffsetDateTime conditions, with leaseId
        /// placed before timeout, and forwards them to aedj.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialName()]
        private sealed class jcv : java.util.function.Function
        {
            
            private readonly ContainersImpl owner;
            
            private readonly string containerName;
            
            /// <summary>
            /// One of three strings in this class (with containerName and requestId), so argument
            /// order at bowc is the only thing keeping them apart.
            /// </summary>
            private readonly string leaseId;
            
            private readonly java.lang.Integer timeout;
            
            /// <summary>
            /// A nullable OffsetDateTime, passed on as given.
            /// </summary>
            private readonly global::java.time.OffsetDateTime ifModifiedSince;
            
            private readonly global::java.time.OffsetDateTime ifUnmodifiedSince;
            
            private readonly string requestId;
            
            /// <summary>
            /// Stores the arguments without validation, in the order containerName, leaseId,
            /// timeout, ifModifiedSince, ifUnmodifiedSince, requestId.
            /// </summary>
            internal jcv(ContainersImpl owner, string containerName, string leaseId, java.lang.Integer timeout, global::java.time.OffsetDateTime ifModifiedSince, global::java.time.OffsetDateTime ifUnmodifiedSince, string requestId)
            {
                this.owner = owner;
                this.containerName = containerName;
                this.leaseId = leaseId;
                this.timeout = timeout;
                this.ifModifiedSince = ifModifiedSince;
                this.ifUnmodifiedSince = ifUnmodifiedSince;
                this.requestId = requestId;
            }
            
            /// <summary>
            /// Returns a new jcv as a Function.
            /// </summary>
            internal static global::java.util.function.Function bowc(ContainersImpl owner, string containerName, string leaseId, java.lang.Integer timeout, global::java.time.OffsetDateTime ifModifiedSince, global::java.time.OffsetDateTime ifUnmodifiedSince, string requestId)
            {
                return (java.util.function.Function)(object)new ContainersImpl.jcv(owner, containerName, leaseId, timeout, ifModifiedSince, ifUnmodifiedSince, requestId);
            }
            
            [IKVM.Attributes.HideFromJavaAttribute()]
            public object apply(object context)
            {
                // Forwards the captured values and the cast Context to aedj.
                return this.owner.aedj(this.containerName, this.leaseId, this.timeout, this.ifModifiedSince, this.ifUnmodifiedSince, this.requestId, ((global::com.azure.core.util.Context)(context)));
            }
        }
        
        /// <summary>
        /// Stateless ResponseBase adapter for aedk.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialName()]
        private sealed class jcw : java.util.function.Function
        {
            
            /// <summary>
            /// Shared instance with no fields.
            /// </summary>
            private static readonly jcw inst = new jcw();
            
            internal jcw()
            {
            }
            
            /// <summary>
            /// Returns the single jcw.
            /// </summary>
            internal static global::java.util.function.Function bowd()
            {
                return (java.util.function.Function)(object)inst;
            }
            
            [IKVM.Attributes.HideFromJavaAttribute()]
            public object apply(object response)
            {
                // Static call to aedk with the cast response.
                return ContainersImpl.aedk(((global::com.azure.core.http.rest.ResponseBase)(response)));
            }
        }
        
        /// <summary>
        /// Stateless adapter forwarding to aedl.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialName()]
        private sealed class jcx : java.util.function.Function
        {
            
            /// <summary>
            /// One instance, reused by every bowe call.
            /// </summary>
            private static readonly jcx inst = new jcx();
            
            internal jcx()
            {
            }
            
            /// <summary>
            /// Returns the shared jcx reference.
            /// </summary>
            internal static global::java.util.function.Function bowe()
            {
                return (java.util.function.Function)(object)inst;
            }
            
            [IKVM.Attributes.HideFromJavaAttribute()]
            public object apply(object response)
            {
                // Casts the response and calls aedl; the return value goes back unchanged.
                return ContainersImpl.aedl(((global::com.azure.core.http.rest.ResponseBase)(response)));
            }
        }
        
        /// <summary>
        /// Has the same leaseId-plus-conditions layout as jcv, but apply targets aedm.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialName()]
        private sealed class jcy : java.util.function.Function
        {
            
            private readonly ContainersImpl owner;
            
            private readonly string containerName;
            
            /// <summary>
            /// Lease id string captured by reference and forwarded to aedm as is.
            /// </summary>
            private readonly string leaseId;
            
            private readonly java.lang.Integer timeout;
            
            private readonly global::java.time.OffsetDateTime ifModifiedSince;
            
            private readonly global::java.time.OffsetDateTime ifUnmodifiedSince;
            
            private readonly string requestId;
            
            /// <summary>
            /// Assigns each argument to its readonly field; the order is identical to jcv's.
            /// </summary>
            internal jcy(ContainersImpl owner, string containerName, string leaseId, java.lang.Integer timeout, global::java.time.OffsetDateTime ifModifiedSince, global::java.time.OffsetDateTime ifUnmodifiedSince, string requestId)
            {
                this.owner = owner;
                this.containerName = containerName;
                this.leaseId = leaseId;
                this.timeout = timeout;
                this.ifModifiedSince = ifModifiedSince;
                this.ifUnmodifiedSince = ifUnmodifiedSince;
                this.requestId = requestId;
            }
            
            /// <summary>
            /// Creates a new jcy each time.
            /// </summary>
            internal static global::java.util.function.Function bowm(ContainersImpl owner, string containerName, string leaseId, java.lang.Integer timeout, global::java.time.OffsetDateTime ifModifiedSince, global::java.time.OffsetDateTime ifUnmodifiedSince, string requestId)
            {
                return (java.util.function.Function)(object)new ContainersImpl.jcy(owner, containerName, leaseId, timeout, ifModifiedSince, ifUnmodifiedSince, requestId);
            }
            
            [IKVM.Attributes.HideFromJavaAttribute()]
            public object apply(object context)
            {
                // Passes the captured values to aedm, then the context.
                return this.owner.aedm(this.containerName, this.leaseId, this.timeout, this.ifModifiedSince, this.ifUnmodifiedSince, this.requestId, ((global::com.azure.core.util.Context)(context)));
            }
        }
        
        /// <summary>
        /// Another leaseId capture with the same fields as jcv and jcy; apply calls aedn.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialName()]
        private sealed class jcz : java.util.function.Function
        {
            
            private readonly ContainersImpl owner;
            
            private readonly string containerName;
            
            /// <summary>
            /// Stored string, forwarded without checks.
            /// </summary>
            private readonly string leaseId;
            
            private readonly java.lang.Integer timeout;
            
            private readonly global::java.time.OffsetDateTime ifModifiedSince;
            
            private readonly global::java.time.OffsetDateTime ifUnmodifiedSince;
            
            private readonly string requestId;
            
            /// <summary>
            /// The constructor keeps the shared order containerName, leaseId, timeout, the two
            /// dates, then requestId.
            /// </summary>
            internal jcz(ContainersImpl owner, string containerName, string leaseId, java.lang.Integer timeout, global::java.time.OffsetDateTime ifModifiedSince, global::java.time.OffsetDateTime ifUnmodifiedSince, string requestId)
            {
                this.owner = owner;
                this.containerName = containerName;
                this.leaseId = leaseId;
                this.timeout = timeout;
                this.ifModifiedSince = ifModifiedSince;
                this.ifUnmodifiedSince = ifUnmodifiedSince;
                this.requestId = requestId;
            }
            
            /// <summary>
            /// Returns a fresh jcz as a Function.
            /// </summary>
            internal static global::java.util.function.Function bowu(ContainersImpl owner, string containerName, string leaseId, java.lang.Integer timeout, global::java.time.OffsetDateTime ifModifiedSince, global::java.time.OffsetDateTime ifUnmodifiedSince, string requestId)
            {
                return (java.util.function.Function)(object)new ContainersImpl.jcz(owner, containerName, leaseId, timeout, ifModifiedSince, ifUnmodifiedSince, requestId);
            }
            
            [IKVM.Attributes.HideFromJavaAttribute()]
            public object apply(object context)
            {
                // Forwards to aedn with the Context cast from the argument; a wrong type throws
                // InvalidCastException.
                return this.owner.aedn(this.containerName, this.leaseId, this.timeout, this.ifModifiedSince, this.ifUnmodifiedSince, this.requestId, ((global::com.azure.core.util.Context)(context)));
            }
        }
        
        /// <summary>
        /// Stateless ResponseBase adapter for aedo.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialName()]
        private sealed class jda : java.util.function.Function
        {
            
            /// <summary>
            /// Single shared instance.
            /// </summary>
            private static readonly jda inst = new jda();
            
            internal jda()
            {
            }
            
            /// <summary>
            /// Returns the same jda each time.
            /// </summary>
            internal static global::java.util.function.Function bowv()
            {
                return (java.util.function.Function)(object)inst;
            }
            
            [IKVM.Attributes.HideFromJavaAttribute()]
            public object apply(object response)
            {
                // Casts to ResponseBase and calls aedo.
                return ContainersImpl.aedo(((global::com.azure.core.http.rest.ResponseBase)(response)));
            }
        }
        
        /// <summary>
        /// Stateless adapter calling aedp.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialName()]
        private sealed class jdb : java.util.function.Function
        {
            
            /// <summary>
            /// Created once and reused.
            /// </summary>
            private static readonly jdb inst = new jdb();
            
            internal jdb()
            {
            }
            
            /// <summary>
            /// Returns the shared jdb.
            /// </summary>
            internal static global::java.util.function.Function boww()
            {
                return (java.util.function.Function)(object)inst;
            }
            
            [IKVM.Attributes.HideFromJavaAttribute()]
            public object apply(object response)
            {
                // aedp receives the cast response; null is passed through.
                return ContainersImpl.aedp(((global::com.azure.core.http.rest.ResponseBase)(response)));
            }
        }
        
        /// <summary>
        /// A fourth class with the leaseId-and-conditions layout; apply forwards to aedq.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialName()]
        private sealed class jdc : java.util.function.Function
        {
            
            private readonly ContainersImpl owner;
            
            private readonly string containerName;
            
            /// <summary>
            /// Lease id captured as given.
            /// </summary>
            private readonly string leaseId;
            
            private readonly java.lang.Integer timeout;
            
            private readonly global::java.time.OffsetDateTime ifModifiedSince;
            
            private readonly global::java.time.OffsetDateTime ifUnmodifiedSince;
            
            private readonly string requestId;
            
            /// <summary>
            /// Stores the arguments in the same order as jcv, jcy and jcz.
            /// </summary>
            internal jdc(ContainersImpl owner, string containerName, string leaseId, java.lang.Integer timeout, global::java.time.OffsetDateTime ifModifiedSince, global::java.time.OffsetDateTime ifUnmodifiedSince, string requestId)
            {
                this.owner = owner;
                this.containerName = containerName;
                this.leaseId = leaseId;
                this.timeout = timeout;
                this.ifModifiedSince = ifModifiedSince;
                this.ifUnmodifiedSince = ifUnmodifiedSince;
                this.requestId = requestId;
            }
            
            /// <summary>
            /// Allocates a new jdc per call.
            /// </summary>
            internal static global::java.util.function.Function boxe(ContainersImpl owner, string containerName, string leaseId, java.lang.Integer timeout, global::java.time.OffsetDateTime ifModifiedSince, global::java.time.OffsetDateTime ifUnmodifiedSince, string requestId)
            {
                return (java.util.function.Function)(object)new ContainersImpl.jdc(owner, containerName, leaseId, timeout, ifModifiedSince, ifUnmodifiedSince, requestId);
            }
            
            [IKVM.Attributes.HideFromJavaAttribute()]
            public object apply(object context)
            {
                // Calls aedq with the captured values and the context.
                return this.owner.aedq(this.containerName, this.leaseId, this.timeout, this.ifModifiedSince, this.ifUnmodifiedSince, this.requestId, ((global::com.azure.core.util.Context)(context)));
            }
        }
        
        /// <summary>
        /// Captures containerName, timeout, breakPeriod, the two date conditions and requestId, and
        /// forwards them to aedr.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialName()]
        private sealed class jdd : java.util.function.Function
        {
            
            private readonly ContainersImpl owner;
            
            private readonly string containerName;
            
            private readonly java.lang.Integer timeout;
            
            /// <summary>
            /// A nullable Integer right after timeout; no range is checked here, so any value,
            /// including null, goes to aedr unchanged.
            /// </summary>
            private readonly java.lang.Integer breakPeriod;
            
            private readonly global::java.time.OffsetDateTime ifModifiedSince;
            
            private readonly global::java.time.OffsetDateTime ifUnmodifiedSince;
            
            private readonly string requestId;
            
            /// <summary>
            /// Plain field assignment; timeout comes before breakPeriod, so mixing up these two
            /// same-typed Integers at boxm compiles without warning.
            /// </summary>
            internal jdd(ContainersImpl owner, string containerName, java.lang.Integer timeout, java.lang.Integer breakPeriod, global::java.time.OffsetDateTime ifModifiedSince, global::java.time.OffsetDateTime ifUnmodifiedSince, string requestId)
            {
                this.owner = owner;
                this.containerName = containerName;
                this.timeout = timeout;
                this.breakPeriod = breakPeriod;
                this.ifModifiedSince = ifModifiedSince;
                this.ifUnmodifiedSince = ifUnmodifiedSince;
                this.requestId = requestId;
            }
            
            /// <summary>
            /// Returns a new jdd.
            /// </summary>
            internal static global::java.util.function.Function boxm(ContainersImpl owner, string containerName, java.lang.Integer timeout, java.lang.Integer breakPeriod, global::java.time.OffsetDateTime ifModifiedSince, global::java.time.OffsetDateTime ifUnmodifiedSince, string requestId)
            {
                return (java.util.function.Function)(object)new ContainersImpl.jdd(owner, containerName, timeout, breakPeriod, ifModifiedSince, ifUnmodifiedSince, requestId);
            }
            
            [IKVM.Attributes.HideFromJavaAttribute()]
            public object apply(object context)
            {
                // Passes the values to aedr in field order, with the Context last.
                return this.owner.aedr(this.containerName, this.timeout, this.breakPeriod, this.ifModifiedSince, this.ifUnmodifiedSince, this.requestId, ((global::com.azure.core.util.Context)(context)));
            }
        }
        
        /// <summary>
        /// Stateless ResponseBase adapter for aeds.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialName()]
        private sealed class jde : java.util.function.Function
        {
            
            /// <summary>
            /// One shared, field-free instance.
            /// </summary>
            private static readonly jde inst = new jde();
            
            internal jde()
            {
            }
            
            /// <summary>
            /// Returns the same jde on each call.
            /// </summary>
            internal static global::java.util.function.Function boxn()
            {
                return (java.util.function.Function)(object)inst;
            }
            
            [IKVM.Attributes.HideFromJavaAttribute()]
            public object apply(object response)
            {
                // Static call to aeds after the cast.
                return ContainersImpl.aeds(((global::com.azure.core.http.rest.ResponseBase)(response)));
            }
        }
        
        /// <summary>
        /// Stateless adapter forwarding to aedt.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialName()]
        private sealed class jdf : java.util.function.Function
        {
            
            /// <summary>
            /// Built once and reused.
            /// </summary>
            private static readonly jdf inst = new jdf();
            
            internal jdf()
            {
            }
            
            /// <summary>
            /// Returns the shared jdf.
            /// </summary>
            internal static global::java.util.function.Function boxo()
            {
                return (java.util.function.Function)(object)inst;
            }
            
            [IKVM.Attributes.HideFromJavaAttribute()]
            public object apply(object response)
            {
                // Casts the response for aedt; a wrong type throws InvalidCastException.
                return ContainersImpl.aedt(((global::com.azure.core.http.rest.ResponseBase)(response)));
            }
        }
        
        /// <summary>
        /// Same fields as jdd (timeout, breakPeriod, date conditions), but apply calls aedu.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialName()]
        private sealed class jdg : java.util.function.Function
        {
            
            private readonly ContainersImpl owner;
            
            private readonly string containerName;
            
            private readonly java.lang.Integer timeout;
            
            /// <summary>
            /// Captured as given and passed on unchanged.
            /// </summary>
            private readonly java.lang.Integer breakPeriod;
            
            private readonly global::java.time.OffsetDateTime ifModifiedSince;
            
            private readonly global::java.time.OffsetDateTime ifUnmodifiedSince;
            
            private readonly string requestId;
            
            /// <summary>
            /// Keeps jdd's argument order, so boxw and boxm accept the same argument list.
            /// </summary>
            internal jdg(ContainersImpl owner, string containerName, java.lang.Integer timeout, java.lang.Integer breakPeriod, global::java.time.OffsetDateTime ifModifiedSince, global::java.time.OffsetDateTime ifUnmodifiedSince, string requestId)
            {
                this.owner = owner;
                this.containerName = containerName;
                this.timeout = timeout;
                this.breakPeriod = breakPeriod;
                this.ifModifiedSince = ifModifiedSince;
                this.ifUnmodifiedSince = ifUnmodifiedSince;
                this.requestId = requestId;
            }
            
            /// <summary>
            /// Creates a new jdg each call.
            /// </summary>
            internal static global::java.util.function.Function boxw(ContainersImpl owner, string containerName, java.lang.Integer timeout, java.lang.Integer breakPeriod, global::java.time.OffsetDateTime ifModifiedSince, global::java.time.OffsetDateTime ifUnmodifiedSince, string requestId)
            {
                return (java.util.function.Function)(object)new ContainersImpl.jdg(owner, containerName, timeout, breakPeriod, ifModifiedSince, ifUnmodifiedSince, requestId);
            }
            
            [IKVM.Attributes.HideFromJavaAttribute()]
            public object apply(object context)
            {
                // Forwards the captured values and the context to aedu.
                return this.owner.aedu(this.containerName, this.timeout, this.breakPeriod, this.ifModifiedSince, this.ifUnmodifiedSince, this.requestId, ((global::com.azure.core.util.Context)(context)));
            }
        }
        
        /// <summary>
        /// Captures both a current leaseId and a proposedLeaseId, plus timeout and the two
        /// conditions, then calls aedv.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialName()]
        private sealed class jdh : java.util.function.Function
        {
            
            private readonly ContainersImpl owner;
            
            private readonly string containerName;
            
            /// <summary>
            /// The first of two adjacent lease-id strings; leaseId comes before proposedLeaseId in
            /// every signature here.
            /// </summary>
            private readonly string leaseId;
            
            /// <summary>
            /// Second lease-id string; swapping it with leaseId at boyf would compile and silently
            /// reverse the two values aedv receives.
            /// </summary>
            private readonly string proposedLeaseId;
            
            private readonly java.lang.Integer timeout;
            
            private readonly global::java.time.OffsetDateTime ifModifiedSince;
            
            private readonly global::java.time.OffsetDateTime ifUnmodifiedSince;
            
            private readonly string requestId;
            
            /// <summary>
            /// Assigns all eight arguments with no checks.
            /// </summary>
            internal jdh(ContainersImpl owner, string containerName, string leaseId, string proposedLeaseId, java.lang.Integer timeout, global::java.time.OffsetDateTime ifModifiedSince, global::java.time.OffsetDateTime ifUnmodifiedSince, string requestId)
            {
                this.owner = owner;
                this.containerName = containerName;
                this.leaseId = leaseId;
                this.proposedLeaseId = proposedLeaseId;
                this.timeout = timeout;
                this.ifModifiedSince = ifModifiedSince;
                this.ifUnmodifiedSince = ifUnmodifiedSince;
                this.requestId = requestId;
            }
            
            /// <summary>
            /// Returns a new jdh as a Function.
            /// </summary>
            internal static global::java.util.function.Function boyf(ContainersImpl owner, string containerName, string leaseId, string proposedLeaseId, java.lang.Integer timeout, global::java.time.OffsetDateTime ifModifiedSince, global::java.time.OffsetDateTime ifUnmodifiedSince, string requestId)
            {
                return (java.util.function.Function)(object)new ContainersImpl.jdh(owner, containerName, leaseId, proposedLeaseId, timeout, ifModifiedSince, ifUnmodifiedSince, requestId);
            }
            
            [IKVM.Attributes.HideFromJavaAttribute()]
            public object apply(object context)
            {
                // Forwards to aedv in the order containerName, leaseId, proposedLeaseId, timeout,
                // dates, requestId, then the context.
                return this.owner.aedv(this.containerName, this.leaseId, this.proposedLeaseId, this.timeout, this.ifModifiedSince, this.ifUnmodifiedSince, this.requestId, ((global::com.azure.core.util.Context)(context)));
            }
        }
        
        /// <summary>
        /// Stateless ResponseBase adapter for aedw.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialName()]
        private sealed class jdi : java.util.function.Function
        {
            
            /// <summary>
            /// Shared instance with no state.
            /// </summary>
            private static readonly jdi inst = new jdi();
            
            internal jdi()
            {
            }
            
            /// <summary>
            /// Returns the single jdi.
            /// </summary>
            internal static global::java.util.function.Function boyg()
            {
                return (java.util.function.Function)(object)inst;
            }
            
            [IKVM.Attributes.HideFromJavaAttribute()]
            public object apply(object response)
            {
                // Casts and forwards to aedw.
                return ContainersImpl.aedw(((global::com.azure.core.http.rest.ResponseBase)(response)));
            }
        }
        
        /// <summary>
        /// Stateless adapter calling aedx.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialName()]
        private sealed class jdj : java.util.function.Function
        {
            
            /// <summary>
            /// Created once at type initialization.
            /// </summary>
            private static readonly jdj inst = new jdj();
            
            internal jdj()
            {
            }
            
            /// <summary>
            /// Returns the shared jdj.
            /// </summary>
            internal static global::java.util.function.Function boyh()
            {
                return (java.util.function.Function)(object)inst;
            }
            
            [IKVM.Attributes.HideFromJavaAttribute()]
            public object apply(object response)
            {
                // A null response reaches aedx as null.
                return ContainersImpl.aedx(((global::com.azure.core.http.rest.ResponseBase)(response)));
            }
        }
        
        /// <summary>
        /// Has the same two-lease-id layout as jdh, but apply targets aedy.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialName()]
        private sealed class jdk : java.util.function.Function
        {
            
            private readonly ContainersImpl owner;
            
            private readonly string containerName;
            
            /// <summary>
            /// Current lease id, captured by reference.
            /// </summary>
            private readonly string leaseId;
            
            /// <summary>
            /// Proposed lease id, kept separate from leaseId and forwarded in second position.
            /// </summary>
            private readonly string proposedLeaseId;
            
            private readonly java.lang.Integer timeout;
            
            private readonly global::java.time.OffsetDateTime ifModifiedSince;
            
            private readonly global::java.time.OffsetDateTime ifUnmodifiedSince;
            
            private readonly string requestId;
            
            /// <summary>
            /// Stores the arguments in jdh's order.
            /// </summary>
            internal jdk(ContainersImpl owner, string containerName, string leaseId, string proposedLeaseId, java.lang.Integer timeout, global::java.time.OffsetDateTime ifModifiedSince, global::java.time.OffsetDateTime ifUnmodifiedSince, string requestId)
            {
                this.owner = owner;
                this.containerName = containerName;
                this.leaseId = leaseId;
                this.proposedLeaseId = proposedLeaseId;
                this.timeout = timeout;
                this.ifModifiedSince = ifModifiedSince;
                this.ifUnmodifiedSince = ifUnmodifiedSince;
                this.requestId = requestId;
            }
            
            /// <summary>
            /// Allocates a fresh jdk per call.
            /// </summary>
            internal static global::java.util.function.Function boyq(ContainersImpl owner, string containerName, string leaseId, string proposedLeaseId, java.lang.Integer timeout, global::java.time.OffsetDateTime ifModifiedSince, global::java.time.OffsetDateTime ifUnmodifiedSince, string requestId)
            {
                return (java.util.function.Function)(object)new ContainersImpl.jdk(owner, containerName, leaseId, proposedLeaseId, timeout, ifModifiedSince, ifUnmodifiedSince, requestId);
            }
            
            [IKVM.Attributes.HideFromJavaAttribute()]
            public object apply(object context)
            {
                // Calls aedy with the captured values and the cast Context.
                return this.owner.aedy(this.containerName, this.leaseId, this.proposedLeaseId, this.timeout, this.ifModifiedSince, this.ifUnmodifiedSince, this.requestId, ((global::com.azure.core.util.Context)(context)));
            }
        }
        
        /// <summary>
        /// Captures listing arguments (prefix, marker, maxResults, include, startFrom) with timeout
        /// and requestId at the end, and forwards them to aedz.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialName()]
        private sealed class jdl : java.util.function.Function
        {
            
            private readonly ContainersImpl owner;
            
            private readonly string containerName;
            
            /// <summary>
            /// Captured string, forwarded unchanged; null is allowed through.
            /// </summary>
            private readonly string prefix;
            
            private readonly string marker;
            
            /// <summary>
            /// A nullable Integer; zero or negative values are not rejected here.
            /// </summary>
            private readonly java.lang.Integer maxResults;
            
            /// <summary>
            /// List held by reference, so the caller's later changes to it are visible when apply
            /// runs.
            /// </summary>
            private readonly global::java.util.List include;
            
            /// <summary>
            /// Another string next to marker and prefix; the order at boza must be kept exactly,
            /// because all three have the same type.
            /// </summary>
            private readonly string startFrom;
            
            private readonly java.lang.Integer timeout;
            
            private readonly string requestId;
            
            /// <summary>
            /// Here timeout and requestId come last, unlike jci where timeout follows containerName
            /// directly.
            /// </summary>
            internal jdl(ContainersImpl owner, string containerName, string prefix, string marker, java.lang.Integer maxResults, global::java.util.List include, string startFrom, java.lang.Integer timeout, string requestId)
            {
                this.owner = owner;
                this.containerName = containerName;
                this.prefix = prefix;
                this.marker = marker;
                this.maxResults = maxResults;
                this.include = include;
                this.startFrom = startFrom;
                this.timeout = timeout;
                this.requestId = requestId;
            }
            
            /// <summary>
            /// Returns a new jdl typed as Function.
            /// </summary>
            internal static global::java.util.function.Function boza(ContainersImpl owner, string containerName, string prefix, string marker, java.lang.Integer maxResults, global::java.util.List include, string startFrom, java.lang.Integer timeout, string requestId)
            {
                return (java.util.function.Function)(object)new ContainersImpl.jdl(owner, containerName, prefix, marker, maxResults, include, startFrom, timeout, requestId);
            }
            
            [IKVM.Attributes.HideFromJavaAttribute()]
            public object apply(object context)
            {
                // Forwards the eight captured values, then the Context, to aedz.
                return this.owner.aedz(this.containerName, this.prefix, this.marker, this.maxResults, this.include, this.startFrom, this.timeout, this.requestId, ((global::com.azure.core.util.Context)(context)));
            }
        }
        
        /// <summary>
        /// Stateless per-element mapper for ListBlobsIncludeItem, calling aeea; its input type
        /// differs from the FilterBlobsIncludeItem mappers.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialName()]
        private sealed class jdm : java.util.function.Function
        {
            
            /// <summary>
            /// One shared instance.
            /// </summary>
            private static readonly jdm inst = new jdm();
            
            internal jdm()
            {
            }
            
            /// <summary>
            /// Returns the same jdm each time.
            /// </summary>
            internal static global::java.util.function.Function bozb()
            {
                return (java.util.function.Function)(object)inst;
            }
            
            [IKVM.Attributes.HideFromJavaAttribute()]
            public object apply(object item)
            {
                // Casts the element to ListBlobsIncludeItem; passing a FilterBlobsIncludeItem here
                // throws InvalidCastException.
                return ContainersImpl.aeea(((global::com.azure.storage.blob.models.ListBlobsIncludeItem)(item)));
            }
        }
        
        /// <summary>
        /// Stateless ResponseBase adapter for aeeb.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialName()]
        private sealed class jdn : java.util.function.Function
        {
            
            /// <summary>
            /// Created once and reused.
            /// </summary>
            private static readonly jdn inst = new jdn();
            
            internal jdn()
            {
            }
            
            /// <summary>
            /// Returns the shared jdn.
            /// </summary>
            internal static global::java.util.function.Function bozc()
            {
                return (java.util.function.Function)(object)inst;
            }
            
            [IKVM.Attributes.HideFromJavaAttribute()]
            public object apply(object response)
            {
                // Static call to aeeb with the cast response.
                return ContainersImpl.aeeb(((global::com.azure.core.http.rest.ResponseBase)(response)));
            }
        }
        
        /// <summary>
        /// Stateless adapter forwarding to aeec.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialName()]
        private sealed class jdo : java.util.function.Function
        {
            
            /// <summary>
            /// Single field-free instance.
            /// </summary>
            private static readonly jdo inst = new jdo();
            
            internal jdo()
            {
            }
            
            /// <summary>
            /// Returns the same jdo.
            /// </summary>
            internal static global::java.util.function.Function bozd()
            {
                return (java.util.function.Function)(object)inst;
            }
            
            [IKVM.Attributes.HideFromJavaAttribute()]
            public object apply(object response)
            {
                // Casts to ResponseBase and calls aeec.
                return ContainersImpl.aeec(((global::com.azure.core.http.rest.ResponseBase)(response)));
            }
        }
        
        /// <summary>
        /// Has the same fields as jdl (prefix, marker, maxResults, include, startFrom), but apply
        /// calls aeed.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialName()]
        private sealed class jdp : java.util.function.Function
        {
            
            private readonly ContainersImpl owner;
            
            private readonly string containerName;
            
            private readonly string prefix;
            
            private readonly string marker;
            
            private readonly java.lang.Integer maxResults;
            
            /// <summary>
            /// The caller's List object is shared, not copied.
            /// </summary>
            private readonly global::java.util.List include;
            
            private readonly string startFrom;
            
            private readonly java.lang.Integer timeout;
            
            private readonly string requestId;
            
            /// <summary>
            /// Keeps jdl's order, so bozn and boza take identical argument lists.
            /// </summary>
            internal jdp(ContainersImpl owner, string containerName, string prefix, string marker, java.lang.Integer maxResults, global::java.util.List include, string startFrom, java.lang.Integer timeout, string requestId)
            {
                this.owner = owner;
                this.containerName = containerName;
                this.prefix = prefix;
                this.marker = marker;
                this.maxResults = maxResults;
                this.include = include;
                this.startFrom = startFrom;
                this.timeout = timeout;
                this.requestId = requestId;
            }
            
            /// <summary>
            /// Creates a new jdp per call.
            /// </summary>
            internal static global::java.util.function.Function bozn(ContainersImpl owner, string containerName, string prefix, string marker, java.lang.Integer maxResults, global::java.util.List include, string startFrom, java.lang.Integer timeout, string requestId)
            {
                return (java.util.function.Function)(object)new ContainersImpl.jdp(owner, containerName, prefix, marker, maxResults, include, startFrom, timeout, requestId);
            }
            
            [IKVM.Attributes.HideFromJavaAttribute()]
            public object apply(object context)
            {
                // Forwards the captured values and the context to aeed.
                return this.owner.aeed(this.containerName, this.prefix, this.marker, this.maxResults, this.include, this.startFrom, this.timeout, this.requestId, ((global::com.azure.core.util.Context)(context)));
            }
        }
        
        /// <summary>
        /// A second ListBlobsIncludeItem mapper, targeting aeee.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialName()]
        private sealed class jdq : java.util.function.Function
        {
            
            /// <summary>
            /// Shared instance with no state.
            /// </summary>
            private static readonly jdq inst = new jdq();
            
            internal jdq()
            {
            }
            
            /// <summary>
            /// Returns the single jdq.
            /// </summary>
            internal static global::java.util.function.Function bozo()
            {
                return (java.util.function.Function)(object)inst;
            }
            
            [IKVM.Attributes.HideFromJavaAttribute()]
            public object apply(object item)
            {
                // Casts the item to ListBlobsIncludeItem before calling aeee.
                return ContainersImpl.aeee(((global::com.azure.storage.blob.models.ListBlobsIncludeItem)(item)));
            }
        }
        
        /// <summary>
        /// A third ListBlobsIncludeItem mapper, which calls aeef.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialName()]
        private sealed class jdr : java.util.function.Function
        {
            
            /// <summary>
            /// Built once and reused.
            /// </summary>
            private static readonly jdr inst = new jdr();
            
            internal jdr()
            {
            }
            
            /// <summary>
            /// Returns the shared jdr.
            /// </summary>
            internal static global::java.util.function.Function bozp()
            {
                return (java.util.function.Function)(object)inst;
            }
            
            [IKVM.Attributes.HideFromJavaAttribute()]
            public object apply(object item)
            {
                // The cast item goes straight to aeef, and its result is returned.
                return ContainersImpl.aeef(((global::com.azure.storage.blob.models.ListBlobsIncludeItem)(item)));
            }
        }
        
        [global::System.Runtime.CompilerServices.SpecialName()]
        private sealed partial class jds : java.util.function.Function
        {
            
            /// <summary>
            /// Has an empty constructor, like the other field-free adapters; the factory below
            /// hands out a shared object instead of calling it each time.
            /// </summary>
            internal jds()
            {
            }
            
            /// <summary>
            /// Returns the inst field typed as Function, so every call to bozq gives the same
            /// reference.
            /// </summary>
            internal static global::java.util.function.Function bozq()
            {
                return (java.util.function.Function)(object)inst;
            }
        }
    }
}
