/*
 * Turns PathsImpl methods into Function objects whose apply takes one object argument, so a method
 * call can be passed around and run later. There are two kinds of nested class. Capturing classes
 * (kat, kaw, kax, kba, kbb, kbe, kbf, kbi, kbj, kbm, kbn) are built through a static factory
 * method, keep one call's arguments, and on apply cast the argument to Context and forward
 * everything to a PathsImpl method. The stateless classes keep one shared instance, cast the
 * argument to ResponseBase and pass it to a static PathsImpl method. The only order of calls
 * needed is to build a capturing object before calling its apply.
 */
namespace com.azure.storage.file.datalake.implementation
{
	using com.azure.core.http.rest;
	using com.azure.core.util;
	using com.azure.storage.file.datalake.implementation.models;
	using com.azure.storage.file.datalake.models;
	using java.lang;
	using java.util.function;
	using reactor.core.publisher;

	public sealed partial class PathsImpl : Object
	{
		private sealed partial class kat : Function
		{
			/// <summary>
			/// bqoc builds a new kat on every call, so each returned Function keeps its own set of
			/// values; two calls with equal arguments still give two distinct objects that compare
			/// unequal by reference.
			/// </summary>
			internal static Function bqoc(PathsImpl paths, PathUpdateAction action, PathSetAccessControlRecursiveMode mode, Flux body, string requestId, Integer timeout, Integer maxRecords, string continuation, Boolean forceFlag, Long position, Boolean retainUncommittedData, Boolean close, Long contentLength, string properties, string owner, string group, string permissions, string acl, string structuredBodyType, Long structuredContentLength, PathHttpHeaders pathHttpHeaders, LeaseAccessConditions leaseAccessConditions, ModifiedAccessConditions modifiedAccessConditions)
			{
				return new kat(paths, action, mode, body, requestId, timeout, maxRecords, continuation, forceFlag, position, retainUncommittedData, close, contentLength, properties, owner, group, permissions, acl, structuredBodyType, structuredContentLength, pathHttpHeaders, leaseAccessConditions, modifiedAccessConditions);
			}

			/// <summary>
			/// The argument is cast to Context, so any other type throws InvalidCastException
			/// before afsm runs, while null passes through the cast as null and reaches afsm as its
			/// last argument.
			/// </summary>
			public object apply(object context)
			{
				// afsm is called on bqnf with the values held in kat's fields, followed by the
				// context. Its result is returned as object with no cast, so the caller must know
				// its real type.
				return bqnf.afsm(bqng, bqnh, bqni, bqnj, bqnk, bqnl, bqnm, bqnn, bqno, bqnp, bqnq, bqnr, bqns, bqnt, bqnu, bqnv, bqnw, bqnx, bqny, bqnz, bqoa, bqob, (Context)context);
			}
		}

		/// <summary>
		/// kau keeps no state, so one shared instance can serve every caller; its only work is to
		/// pass a response object on to the static afsn.
		/// </summary>
		private sealed class kau : Function
		{
			internal kau()
			{
			}

			/// <summary>
			/// bqod returns the same instance on every call and allocates nothing, so comparing two
			/// results by reference gives true.
			/// </summary>
			internal static Function bqod()
			{
				return inst;
			}

			/// <summary>
			/// inst is created by the static field initializer, which runs before bqod can first
			/// read it.
			/// </summary>
			private static kau inst = new kau();

			/// <summary>
			/// The cast accepts a ResponseBase or any type derived from it, and passes null on
			/// unchanged. Any other type throws InvalidCastException, so afsn is never reached with
			/// a wrong type.
			/// </summary>
			public object apply(object response)
			{
				return PathsImpl.afsn((ResponseBase)response);
			}
		}

		/// <summary>
		/// kav has the same shape as kau, but its apply routes the response to afso instead of
		/// afsn. The two are kept as separate singletons because each one is bound to a different
		/// static method.
		/// </summary>
		private sealed class kav : Function
		{
			internal kav()
			{
			}

			/// <summary>
			/// bqoe always returns the one shared kav and never builds a new one.
			/// </summary>
			internal static Function bqoe()
			{
				return inst;
			}

			/// <summary>
			/// The shared kav is built once by the static initializer; it has no fields, so it can
			/// be reused across calls.
			/// </summary>
			private static kav inst = new kav();

			/// <summary>
			/// A ResponseBase, a type derived from it, or null goes on to afso; any other argument
			/// throws InvalidCastException at the cast.
			/// </summary>
			public object apply(object response)
			{
				return PathsImpl.afso((ResponseBase)response);
			}
		}

		/// <summary>
		/// kaw keeps a full set of path update arguments, with the body as a Flux, and replays them
		/// into afsp once a Context is supplied. All fields are readonly, so the values are fixed
		/// at construction.
		/// </summary>
		private sealed class kaw : Function
		{
			/// <summary>
			/// paths is the PathsImpl instance whose afsp runs. The other fields are handed to afsp
			/// unchanged and in the order they are declared here.
			/// </summary>
			private readonly PathsImpl paths;
			private readonly PathUpdateAction action;
			private readonly PathSetAccessControlRecursiveMode mode;
			/// <summary>
			/// kaw only holds the Flux reference and never subscribes to it; any reading of the
			/// stream happens inside afsp.
			/// </summary>
			private readonly Flux body;
			private readonly string requestId;
			/// <summary>
			/// timeout and the other java.lang wrapper fields may be null. kaw applies no defaults
			/// and passes null values on as they are.
			/// </summary>
			private readonly Integer timeout;
			private readonly Integer maxRecords;
			private readonly string continuation;
			private readonly Boolean forceFlag;
			private readonly Long position;
			private readonly Boolean retainUncommittedData;
			private readonly Boolean close;
			private readonly Long contentLength;
			private readonly string properties;
			private readonly string owner;
			private readonly string group;
			private readonly string permissions;
			private readonly string acl;
			private readonly string structuredBodyType;
			private readonly Long structuredContentLength;
			private readonly PathHttpHeaders pathHttpHeaders;
			private readonly LeaseAccessConditions leaseAccessConditions;
			private readonly ModifiedAccessConditions modifiedAccessConditions;

			/// <summary>
			/// The constructor only copies its arguments and checks none of them. A null paths is
			/// kept and only fails when apply runs, with a NullReferenceException on the afsp call.
			/// </summary>
			internal kaw(PathsImpl paths, PathUpdateAction action, PathSetAccessControlRecursiveMode mode, Flux body, string requestId, Integer timeout, Integer maxRecords, string continuation, Boolean forceFlag, Long position, Boolean retainUncommittedData, Boolean close, Long contentLength, string properties, string owner, string group, string permissions, string acl, string structuredBodyType, Long structuredContentLength, PathHttpHeaders pathHttpHeaders, LeaseAccessConditions leaseAccessConditions, ModifiedAccessConditions modifiedAccessConditions)
			{
				this.paths = paths;
				this.action = action;
				this.mode = mode;
				this.body = body;
				this.requestId = requestId;
				this.timeout = timeout;
				this.maxRecords = maxRecords;
				this.continuation = continuation;
				this.forceFlag = forceFlag;
				this.position = position;
				this.retainUncommittedData = retainUncommittedData;
				this.close = close;
				this.contentLength = contentLength;
				this.properties = properties;
				this.owner = owner;
				this.group = group;
				this.permissions = permissions;
				this.acl = acl;
				this.structuredBodyType = structuredBodyType;
				this.structuredContentLength = structuredContentLength;
				this.pathHttpHeaders = pathHttpHeaders;
				this.leaseAccessConditions = leaseAccessConditions;
				this.modifiedAccessConditions = modifiedAccessConditions;
			}

			/// <summary>
			/// bqpc is the factory that calls the constructor, taking the arguments in the same
			/// order; each call gives a separate kaw.
			/// </summary>
			internal static Function bqpc(PathsImpl paths, PathUpdateAction action, PathSetAccessControlRecursiveMode mode, Flux body, string requestId, Integer timeout, Integer maxRecords, string continuation, Boolean forceFlag, Long position, Boolean retainUncommittedData, Boolean close, Long contentLength, string properties, string owner, string group, string permissions, string acl, string structuredBodyType, Long structuredContentLength, PathHttpHeaders pathHttpHeaders, LeaseAccessConditions leaseAccessConditions, ModifiedAccessConditions modifiedAccessConditions)
			{
				return new kaw(paths, action, mode, body, requestId, timeout, maxRecords, continuation, forceFlag, position, retainUncommittedData, close, contentLength, properties, owner, group, permissions, acl, structuredBodyType, structuredContentLength, pathHttpHeaders, leaseAccessConditions, modifiedAccessConditions);
			}

			/// <summary>
			/// Casting to Context throws InvalidCastException for a wrong type. Null passes
			/// through, so afsp gets null as its context.
			/// </summary>
			public object apply(object context)
			{
				// afsp gets the 22 stored values followed by the context, and its result is
				// returned as object.
				return paths.afsp(action, mode, body, requestId, timeout, maxRecords, continuation, forceFlag, position, retainUncommittedData, close, contentLength, properties, owner, group, permissions, acl, structuredBodyType, structuredContentLength, pathHttpHeaders, leaseAccessConditions, modifiedAccessConditions, (Context)context);
			}
		}

		/// <summary>
		/// kax keeps the same path update arguments as kaw, but holds the body as BinaryData, and
		/// replays them into afsq.
		/// </summary>
		private sealed class kax : Function
		{
			private readonly PathsImpl paths;
			private readonly PathUpdateAction action;
			private readonly PathSetAccessControlRecursiveMode mode;
			/// <summary>
			/// body is the only field whose type differs from kaw (BinaryData here, Flux there),
			/// which is why kax forwards to afsq rather than afsp.
			/// </summary>
			private readonly BinaryData body;
			private readonly string requestId;
			private readonly Integer timeout;
			private readonly Integer maxRecords;
			private readonly string continuation;
			private readonly Boolean forceFlag;
			private readonly Long position;
			private readonly Boolean retainUncommittedData;
			private readonly Boolean close;
			private readonly Long contentLength;
			private readonly string properties;
			private readonly string owner;
			private readonly string group;
			private readonly string permissions;
			private readonly string acl;
			private readonly string structuredBodyType;
			private readonly Long structuredContentLength;
			private readonly PathHttpHeaders pathHttpHeaders;
			private readonly LeaseAccessConditions leaseAccessConditions;
			private readonly ModifiedAccessConditions modifiedAccessConditions;

			/// <summary>
			/// As in kaw, nothing is checked; a null body or paths is kept as it is until apply
			/// runs.
			/// </summary>
			internal kax(PathsImpl paths, PathUpdateAction action, PathSetAccessControlRecursiveMode mode, BinaryData body, string requestId, Integer timeout, Integer maxRecords, string continuation, Boolean forceFlag, Long position, Boolean retainUncommittedData, Boolean close, Long contentLength, string properties, string owner, string group, string permissions, string acl, string structuredBodyType, Long structuredContentLength, PathHttpHeaders pathHttpHeaders, LeaseAccessConditions leaseAccessConditions, ModifiedAccessConditions modifiedAccessConditions)
			{
				this.paths = paths;
				this.action = action;
				this.mode = mode;
				this.body = body;
				this.requestId = requestId;
				this.timeout = timeout;
				this.maxRecords = maxRecords;
				this.continuation = continuation;
				this.forceFlag = forceFlag;
				this.position = position;
				this.retainUncommittedData = retainUncommittedData;
				this.close = close;
				this.contentLength = contentLength;
				this.properties = properties;
				this.owner = owner;
				this.group = group;
				this.permissions = permissions;
				this.acl = acl;
				this.structuredBodyType = structuredBodyType;
				this.structuredContentLength = structuredContentLength;
				this.pathHttpHeaders = pathHttpHeaders;
				this.leaseAccessConditions = leaseAccessConditions;
				this.modifiedAccessConditions = modifiedAccessConditions;
			}

			/// <summary>
			/// bqqa builds a separate kax for each call, with the arguments in constructor order.
			/// </summary>
			internal static Function bqqa(PathsImpl paths, PathUpdateAction action, PathSetAccessControlRecursiveMode mode, BinaryData body, string requestId, Integer timeout, Integer maxRecords, string continuation, Boolean forceFlag, Long position, Boolean retainUncommittedData, Boolean close, Long contentLength, string properties, string owner, string group, string permissions, string acl, string structuredBodyType, Long structuredContentLength, PathHttpHeaders pathHttpHeaders, LeaseAccessConditions leaseAccessConditions, ModifiedAccessConditions modifiedAccessConditions)
			{
				return new kax(paths, action, mode, body, requestId, timeout, maxRecords, continuation, forceFlag, position, retainUncommittedData, close, contentLength, properties, owner, group, permissions, acl, structuredBodyType, structuredContentLength, pathHttpHeaders, leaseAccessConditions, modifiedAccessConditions);
			}

			/// <summary>
			/// The cast to Context fails with InvalidCastException for a wrong type before afsq
			/// runs.
			/// </summary>
			public object apply(object context)
			{
				// The stored values go to afsq in declaration order, with the context last.
				return paths.afsq(action, mode, body, requestId, timeout, maxRecords, continuation, forceFlag, position, retainUncommittedData, close, contentLength, properties, owner, group, permissions, acl, structuredBodyType, structuredContentLength, pathHttpHeaders, leaseAccessConditions, modifiedAccessConditions, (Context)context);
			}
		}

		/// <summary>
		/// kay is a stateless singleton that passes a ResponseBase to the static afsr.
		/// </summary>
		private sealed class kay : Function
		{
			internal kay()
			{
			}

			/// <summary>
			/// bqqb hands out the one shared kay and allocates nothing.
			/// </summary>
			internal static Function bqqb()
			{
				return inst;
			}

			/// <summary>
			/// Created once by the static initializer and never replaced in this class.
			/// </summary>
			private static kay inst = new kay();

			/// <summary>
			/// The cast lets null through and rejects any argument that is not a ResponseBase with
			/// InvalidCastException.
			/// </summary>
			public object apply(object response)
			{
				return PathsImpl.afsr((ResponseBase)response);
			}
		}

		/// <summary>
		/// kaz is a stateless singleton bound to the static afss.
		/// </summary>
		private sealed class kaz : Function
		{
			internal kaz()
			{
			}

			/// <summary>
			/// Every call to bqqc returns the same kaz reference.
			/// </summary>
			internal static Function bqqc()
			{
				return inst;
			}

			/// <summary>
			/// A single instance is enough because kaz has no fields.
			/// </summary>
			private static kaz inst = new kaz();

			/// <summary>
			/// A non-ResponseBase argument throws InvalidCastException before afss runs; null
			/// reaches afss as null.
			/// </summary>
			public object apply(object response)
			{
				return PathsImpl.afss((ResponseBase)response);
			}
		}

		/// <summary>
		/// kba holds exactly the same field list as kax; the only difference is that apply calls
		/// afst instead of afsq, so swapping the two factories changes which PathsImpl method runs.
		/// </summary>
		private sealed class kba : Function
		{
			/// <summary>
			/// paths is the receiver of afst; the remaining fields are passed on unchanged and in
			/// declaration order.
			/// </summary>
			private readonly PathsImpl paths;
			private readonly PathUpdateAction action;
			private readonly PathSetAccessControlRecursiveMode mode;
			private readonly BinaryData body;
			private readonly string requestId;
			private readonly Integer timeout;
			private readonly Integer maxRecords;
			private readonly string continuation;
			private readonly Boolean forceFlag;
			private readonly Long position;
			private readonly Boolean retainUncommittedData;
			private readonly Boolean close;
			private readonly Long contentLength;
			private readonly string properties;
			private readonly string owner;
			private readonly string group;
			private readonly string permissions;
			private readonly string acl;
			private readonly string structuredBodyType;
			private readonly Long structuredContentLength;
			private readonly PathHttpHeaders pathHttpHeaders;
			private readonly LeaseAccessConditions leaseAccessConditions;
			private readonly ModifiedAccessConditions modifiedAccessConditions;

			/// <summary>
			/// The constructor copies the arguments one to one and checks none of them.
			/// </summary>
			internal kba(PathsImpl paths, PathUpdateAction action, PathSetAccessControlRecursiveMode mode, BinaryData body, string requestId, Integer timeout, Integer maxRecords, string continuation, Boolean forceFlag, Long position, Boolean retainUncommittedData, Boolean close, Long contentLength, string properties, string owner, string group, string permissions, string acl, string structuredBodyType, Long structuredContentLength, PathHttpHeaders pathHttpHeaders, LeaseAccessConditions leaseAccessConditions, ModifiedAccessConditions modifiedAccessConditions)
			{
				this.paths = paths;
				this.action = action;
				this.mode = mode;
				this.body = body;
				this.requestId = requestId;
				this.timeout = timeout;
				this.maxRecords = maxRecords;
				this.continuation = continuation;
				this.forceFlag = forceFlag;
				this.position = position;
				this.retainUncommittedData = retainUncommittedData;
				this.close = close;
				this.contentLength = contentLength;
				this.properties = properties;
				this.owner = owner;
				this.group = group;
				this.permissions = permissions;
				this.acl = acl;
				this.structuredBodyType = structuredBodyType;
				this.structuredContentLength = structuredContentLength;
				this.pathHttpHeaders = pathHttpHeaders;
				this.leaseAccessConditions = leaseAccessConditions;
				this.modifiedAccessConditions = modifiedAccessConditions;
			}

			/// <summary>
			/// bqra returns a new kba on each call.
			/// </summary>
			internal static Function bqra(PathsImpl paths, PathUpdateAction action, PathSetAccessControlRecursiveMode mode, BinaryData body, string requestId, Integer timeout, Integer maxRecords, string continuation, Boolean forceFlag, Long position, Boolean retainUncommittedData, Boolean close, Long contentLength, string properties, string owner, string group, string permissions, string acl, string structuredBodyType, Long structuredContentLength, PathHttpHeaders pathHttpHeaders, LeaseAccessConditions leaseAccessConditions, ModifiedAccessConditions modifiedAccessConditions)
			{
				return new kba(paths, action, mode, body, requestId, timeout, maxRecords, continuation, forceFlag, position, retainUncommittedData, close, contentLength, properties, owner, group, permissions, acl, structuredBodyType, structuredContentLength, pathHttpHeaders, leaseAccessConditions, modifiedAccessConditions);
			}

			/// <summary>
			/// Casting to Context throws InvalidCastException for a wrong type; null is forwarded
			/// as is.
			/// </summary>
			public object apply(object context)
			{
				// afst gets the stored values followed by the context, and its result is returned
				// unchanged as object.
				return paths.afst(action, mode, body, requestId, timeout, maxRecords, continuation, forceFlag, position, retainUncommittedData, close, contentLength, properties, owner, group, permissions, acl, structuredBodyType, structuredContentLength, pathHttpHeaders, leaseAccessConditions, modifiedAccessConditions, (Context)context);
			}
		}

		/// <summary>
		/// kbb keeps a lease request: the PathLeaseAction, break period, proposed lease id and the
		/// two condition objects. It replays them into afsu.
		/// </summary>
		private sealed class kbb : Function
		{
			private readonly PathsImpl paths;
			private readonly PathLeaseAction leaseAction;
			private readonly string requestId;
			private readonly Integer timeout;
			/// <summary>
			/// leaseBreakPeriod and timeout are Integer wrappers, so null is allowed here and
			/// passed on unchanged.
			/// </summary>
			private readonly Integer leaseBreakPeriod;
			private readonly string proposedLeaseId;
			private readonly LeaseAccessConditions leaseAccessConditions;
			private readonly ModifiedAccessConditions modifiedAccessConditions;

			/// <summary>
			/// No argument is checked; a null paths only fails with NullReferenceException when
			/// apply calls afsu.
			/// </summary>
			internal kbb(PathsImpl paths, PathLeaseAction leaseAction, string requestId, Integer timeout, Integer leaseBreakPeriod, string proposedLeaseId, LeaseAccessConditions leaseAccessConditions, ModifiedAccessConditions modifiedAccessConditions)
			{
				this.paths = paths;
				this.leaseAction = leaseAction;
				this.requestId = requestId;
				this.timeout = timeout;
				this.leaseBreakPeriod = leaseBreakPeriod;
				this.proposedLeaseId = proposedLeaseId;
				this.leaseAccessConditions = leaseAccessConditions;
				this.modifiedAccessConditions = modifiedAccessConditions;
			}

			/// <summary>
			/// bqrj builds a separate kbb per call, with the arguments in constructor order.
			/// </summary>
			internal static Function bqrj(PathsImpl paths, PathLeaseAction leaseAction, string requestId, Integer timeout, Integer leaseBreakPeriod, string proposedLeaseId, LeaseAccessConditions leaseAccessConditions, ModifiedAccessConditions modifiedAccessConditions)
			{
				return new kbb(paths, leaseAction, requestId, timeout, leaseBreakPeriod, proposedLeaseId, leaseAccessConditions, modifiedAccessConditions);
			}

			/// <summary>
			/// Casting to Context throws InvalidCastException for a wrong type, and afsu gets the
			/// seven stored values followed by the context.
			/// </summary>
			public object apply(object context)
			{
				return paths.afsu(leaseAction, requestId, timeout, leaseBreakPeriod, proposedLeaseId, leaseAccessConditions, modifiedAccessConditions, (Context)context);
			}
		}

		/// <summary>
		/// kbc is a stateless singleton bound to the static afsv.
		/// </summary>
		private sealed class kbc : Function
		{
			internal kbc()
			{
			}

			/// <summary>
			/// bqrk always returns the same kbc and never allocates.
			/// </summary>
			internal static Function bqrk()
			{
				return inst;
			}

			private static kbc inst = new kbc();

			/// <summary>
			/// A ResponseBase, a derived type or null reaches afsv; anything else throws
			/// InvalidCastException.
			/// </summary>
			public object apply(object response)
			{
				return PathsImpl.afsv((ResponseBase)response);
			}
		}

		/// <summary>
		/// kbd is a stateless singleton bound to the static afsw.
		/// </summary>
		private sealed class kbd : Function
		{
			internal kbd()
			{
			}

			/// <summary>
			/// bqrl returns the shared kbd on every call.
			/// </summary>
			internal static Function bqrl()
			{
				return inst;
			}

			private static kbd inst = new kbd();

			/// <summary>
			/// A non-ResponseBase argument fails at the cast before afsw runs.
			/// </summary>
			public object apply(object response)
			{
				return PathsImpl.afsw((ResponseBase)response);
			}
		}

		/// <summary>
		/// kbe has the same lease fields as kbb, but its apply routes them to afsx instead of afsu.
		/// </summary>
		private sealed class kbe : Function
		{
			private readonly PathsImpl paths;
			private readonly PathLeaseAction leaseAction;
			private readonly string requestId;
			private readonly Integer timeout;
			private readonly Integer leaseBreakPeriod;
			private readonly string proposedLeaseId;
			private readonly LeaseAccessConditions leaseAccessConditions;
			private readonly ModifiedAccessConditions modifiedAccessConditions;

			/// <summary>
			/// The constructor copies each argument without any check.
			/// </summary>
			internal kbe(PathsImpl paths, PathLeaseAction leaseAction, string requestId, Integer timeout, Integer leaseBreakPeriod, string proposedLeaseId, LeaseAccessConditions leaseAccessConditions, ModifiedAccessConditions modifiedAccessConditions)
			{
				this.paths = paths;
				this.leaseAction = leaseAction;
				this.requestId = requestId;
				this.timeout = timeout;
				this.leaseBreakPeriod = leaseBreakPeriod;
				this.proposedLeaseId = proposedLeaseId;
				this.leaseAccessConditions = leaseAccessConditions;
				this.modifiedAccessConditions = modifiedAccessConditions;
			}

			/// <summary>
			/// bqru gives a new kbe for each call.
			/// </summary>
			internal static Function bqru(PathsImpl paths, PathLeaseAction leaseAction, string requestId, Integer timeout, Integer leaseBreakPeriod, string proposedLeaseId, LeaseAccessConditions leaseAccessConditions, ModifiedAccessConditions modifiedAccessConditions)
			{
				return new kbe(paths, leaseAction, requestId, timeout, leaseBreakPeriod, proposedLeaseId, leaseAccessConditions, modifiedAccessConditions);
			}

			/// <summary>
			/// The Context cast throws InvalidCastException for a wrong type; afsx gets the stored
			/// values with the context last.
			/// </summary>
			public object apply(object context)
			{
				return paths.afsx(leaseAction, requestId, timeout, leaseBreakPeriod, proposedLeaseId, leaseAccessConditions, modifiedAccessConditions, (Context)context);
			}
		}

		/// <summary>
		/// kbf keeps a continuation string, a paginated flag, CpkInfo and the lease and modified
		/// conditions, and forwards them to afsy.
		/// </summary>
		private sealed class kbf : Function
		{
			private readonly PathsImpl paths;
			private readonly string requestId;
			private readonly Integer timeout;
			private readonly string continuation;
			/// <summary>
			/// paginated is a Boolean wrapper, so it can be null as well as true or false, and kbf
			/// passes it on unchanged.
			/// </summary>
			private readonly Boolean paginated;
			private readonly LeaseAccessConditions leaseAccessConditions;
			private readonly ModifiedAccessConditions modifiedAccessConditions;
			private readonly CpkInfo cpkInfo;

			/// <summary>
			/// No argument is checked here; a null cpkInfo or continuation is kept as it is.
			/// </summary>
			internal kbf(PathsImpl paths, string requestId, Integer timeout, string continuation, Boolean paginated, LeaseAccessConditions leaseAccessConditions, ModifiedAccessConditions modifiedAccessConditions, CpkInfo cpkInfo)
			{
				this.paths = paths;
				this.requestId = requestId;
				this.timeout = timeout;
				this.continuation = continuation;
				this.paginated = paginated;
				this.leaseAccessConditions = leaseAccessConditions;
				this.modifiedAccessConditions = modifiedAccessConditions;
				this.cpkInfo = cpkInfo;
			}

			/// <summary>
			/// bqsd builds a separate kbf per call.
			/// </summary>
			internal static Function bqsd(PathsImpl paths, string requestId, Integer timeout, string continuation, Boolean paginated, LeaseAccessConditions leaseAccessConditions, ModifiedAccessConditions modifiedAccessConditions, CpkInfo cpkInfo)
			{
				return new kbf(paths, requestId, timeout, continuation, paginated, leaseAccessConditions, modifiedAccessConditions, cpkInfo);
			}

			/// <summary>
			/// After the Context cast, afsy gets the seven stored values in declaration order
			/// followed by the context.
			/// </summary>
			public object apply(object context)
			{
				return paths.afsy(requestId, timeout, continuation, paginated, leaseAccessConditions, modifiedAccessConditions, cpkInfo, (Context)context);
			}
		}

		/// <summary>
		/// kbg is a stateless singleton bound to the static afsz.
		/// </summary>
		private sealed class kbg : Function
		{
			internal kbg()
			{
			}

			/// <summary>
			/// bqse always returns the same kbg.
			/// </summary>
			internal static Function bqse()
			{
				return inst;
			}

			private static kbg inst = new kbg();

			/// <summary>
			/// The cast rejects anything that is not a ResponseBase with InvalidCastException; null
			/// passes through.
			/// </summary>
			public object apply(object response)
			{
				return PathsImpl.afsz((ResponseBase)response);
			}
		}

		/// <summary>
		/// kbh is a stateless singleton bound to the static afta.
		/// </summary>
		private sealed class kbh : Function
		{
			internal kbh()
			{
			}

			/// <summary>
			/// bqsf returns the shared kbh and never builds a new one.
			/// </summary>
			internal static Function bqsf()
			{
				return inst;
			}

			private static kbh inst = new kbh();

			/// <summary>
			/// Only a ResponseBase, a derived type or null gets past the cast to afta.
			/// </summary>
			public object apply(object response)
			{
				return PathsImpl.afta((ResponseBase)response);
			}
		}

		/// <summary>
		/// kbi has the same fields as kbf, but its apply routes them to aftb instead of afsy.
		/// </summary>
		private sealed class kbi : Function
		{
			private readonly PathsImpl paths;
			private readonly string requestId;
			private readonly Integer timeout;
			private readonly string continuation;
			private readonly Boolean paginated;
			private readonly LeaseAccessConditions leaseAccessConditions;
			private readonly ModifiedAccessConditions modifiedAccessConditions;
			private readonly CpkInfo cpkInfo;

			/// <summary>
			/// The constructor copies each argument without any check.
			/// </summary>
			internal kbi(PathsImpl paths, string requestId, Integer timeout, string continuation, Boolean paginated, LeaseAccessConditions leaseAccessConditions, ModifiedAccessConditions modifiedAccessConditions, CpkInfo cpkInfo)
			{
				this.paths = paths;
				this.requestId = requestId;
				this.timeout = timeout;
				this.continuation = continuation;
				this.paginated = paginated;
				this.leaseAccessConditions = leaseAccessConditions;
				this.modifiedAccessConditions = modifiedAccessConditions;
				this.cpkInfo = cpkInfo;
			}

			/// <summary>
			/// bqso builds a new kbi for each call.
			/// </summary>
			internal static Function bqso(PathsImpl paths, string requestId, Integer timeout, string continuation, Boolean paginated, LeaseAccessConditions leaseAccessConditions, ModifiedAccessConditions modifiedAccessConditions, CpkInfo cpkInfo)
			{
				return new kbi(paths, requestId, timeout, continuation, paginated, leaseAccessConditions, modifiedAccessConditions, cpkInfo);
			}

			/// <summary>
			/// The Context cast throws InvalidCastException for a wrong type; aftb gets the stored
			/// values with the context last.
			/// </summary>
			public object apply(object context)
			{
				return paths.aftb(requestId, timeout, continuation, paginated, leaseAccessConditions, modifiedAccessConditions, cpkInfo, (Context)context);
			}
		}

		/// <summary>
		/// kbj keeps a PathGetPropertiesAction, the upn flag and the lease and modified conditions,
		/// and forwards them to aftc.
		/// </summary>
		private sealed class kbj : Function
		{
			private readonly PathsImpl paths;
			private readonly string requestId;
			private readonly Integer timeout;
			private readonly PathGetPropertiesAction action;
			/// <summary>
			/// upn is a Boolean wrapper and may be null; kbj passes it on as it is.
			/// </summary>
			private readonly Boolean upn;
			private readonly LeaseAccessConditions leaseAccessConditions;
			private readonly ModifiedAccessConditions modifiedAccessConditions;

			/// <summary>
			/// The parameter order here (requestId, timeout, action) differs from the field
			/// declaration order, so callers must follow the parameter list.
			/// </summary>
			internal kbj(PathsImpl paths, string requestId, Integer timeout, PathGetPropertiesAction action, Boolean upn, LeaseAccessConditions leaseAccessConditions, ModifiedAccessConditions modifiedAccessConditions)
			{
				this.paths = paths;
				this.requestId = requestId;
				this.timeout = timeout;
				this.action = action;
				this.upn = upn;
				this.leaseAccessConditions = leaseAccessConditions;
				this.modifiedAccessConditions = modifiedAccessConditions;
			}

			/// <summary>
			/// bqsw gives a separate kbj for each call.
			/// </summary>
			internal static Function bqsw(PathsImpl paths, string requestId, Integer timeout, PathGetPropertiesAction action, Boolean upn, LeaseAccessConditions leaseAccessConditions, ModifiedAccessConditions modifiedAccessConditions)
			{
				return new kbj(paths, requestId, timeout, action, upn, leaseAccessConditions, modifiedAccessConditions);
			}

			/// <summary>
			/// After the Context cast, aftc gets requestId, timeout, action, upn and the two
			/// condition objects, followed by the context.
			/// </summary>
			public object apply(object context)
			{
				return paths.aftc(requestId, timeout, action, upn, leaseAccessConditions, modifiedAccessConditions, (Context)context);
			}
		}

		/// <summary>
		/// kbk is a stateless singleton bound to the static aftd.
		/// </summary>
		private sealed class kbk : Function
		{
			internal kbk()
			{
			}

			/// <summary>
			/// bqsx always returns the shared kbk.
			/// </summary>
			internal static Function bqsx()
			{
				return inst;
			}

			private static kbk inst = new kbk();

			/// <summary>
			/// A non-ResponseBase argument throws InvalidCastException before aftd runs.
			/// </summary>
			public object apply(object response)
			{
				return PathsImpl.aftd((ResponseBase)response);
			}
		}

		/// <summary>
		/// kbl is a stateless singleton bound to the static afte.
		/// </summary>
		private sealed class kbl : Function
		{
			internal kbl()
			{
			}

			/// <summary>
			/// bqsy returns the same kbl on every call.
			/// </summary>
			internal static Function bqsy()
			{
				return inst;
			}

			private static kbl inst = new kbl();

			/// <summary>
			/// Null or any ResponseBase reaches afte; other types fail at the cast.
			/// </summary>
			public object apply(object response)
			{
				return PathsImpl.afte((ResponseBase)response);
			}
		}

		/// <summary>
		/// kbm has the same fields as kbj, but its apply routes them to aftf instead of aftc.
		/// </summary>
		private sealed class kbm : Function
		{
			private readonly PathsImpl paths;
			private readonly string requestId;
			private readonly Integer timeout;
			private readonly PathGetPropertiesAction action;
			private readonly Boolean upn;
			private readonly LeaseAccessConditions leaseAccessConditions;
			private readonly ModifiedAccessConditions modifiedAccessConditions;

			/// <summary>
			/// The constructor copies each argument and checks none of them.
			/// </summary>
			internal kbm(PathsImpl paths, string requestId, Integer timeout, PathGetPropertiesAction action, Boolean upn, LeaseAccessConditions leaseAccessConditions, ModifiedAccessConditions modifiedAccessConditions)
			{
				this.paths = paths;
				this.requestId = requestId;
				this.timeout = timeout;
				this.action = action;
				this.upn = upn;
				this.leaseAccessConditions = leaseAccessConditions;
				this.modifiedAccessConditions = modifiedAccessConditions;
			}

			/// <summary>
			/// bqtg builds a new kbm per call.
			/// </summary>
			internal static Function bqtg(PathsImpl paths, string requestId, Integer timeout, PathGetPropertiesAction action, Boolean upn, LeaseAccessConditions leaseAccessConditions, ModifiedAccessConditions modifiedAccessConditions)
			{
				return new kbm(paths, requestId, timeout, action, upn, leaseAccessConditions, modifiedAccessConditions);
			}

			/// <summary>
			/// Casting to Context throws InvalidCastException for a wrong type, and aftf gets the
			/// stored values followed by the context.
			/// </summary>
			public object apply(object context)
			{
				return paths.aftf(requestId, timeout, action, upn, leaseAccessConditions, modifiedAccessConditions, (Context)context);
			}
		}

		/// <summary>
		/// kbn keeps two Boolean flags around a string value, plus the lease and modified
		/// conditions, and replays them into aftg.
		/// </summary>
		private sealed class kbn : Function
		{
			private readonly PathsImpl paths;
			private readonly string requestId;
			private readonly Integer timeout;
			/// <summary>
			/// firstFlag and secondFlag are separate fields with the same type, so swapping them by
			/// mistake at the call site would compile without error; order is the only guard.
			/// </summary>
			private readonly Boolean firstFlag;
			private readonly string value;
			private readonly Boolean secondFlag;
			private readonly LeaseAccessConditions leaseAccessConditions;
			private readonly ModifiedAccessConditions modifiedAccessConditions;

			/// <summary>
			/// No argument is checked; a null value string or null flags are kept and forwarded
			/// unchanged.
			/// </summary>
			internal kbn(PathsImpl paths, string requestId, Integer timeout, Boolean firstFlag, string value, Boolean secondFlag, LeaseAccessConditions leaseAccessConditions, ModifiedAccessConditions modifiedAccessConditions)
			{
				this.paths = paths;
				this.requestId = requestId;
				this.timeout = timeout;
				this.firstFlag = firstFlag;
				this.value = value;
				this.secondFlag = secondFlag;
				this.leaseAccessConditions = leaseAccessConditions;
				this.modifiedAccessConditions = modifiedAccessConditions;
			}

			/// <summary>
			/// bqtp gives a separate kbn for each call, with the arguments in constructor order.
			/// </summary>
			internal static Function bqtp(PathsImpl paths, string requestId, Integer timeout, Boolean firstFlag, string value, Boolean secondFlag, LeaseAccessConditions leaseAccessConditions, ModifiedAccessConditions modifiedAccessConditions)
			{
				return new kbn(paths, requestId, timeout, firstFlag, value, secondFlag, leaseAccessConditions, modifiedAccessConditions);
			}

			/// <summary>
			/// After the Context cast, aftg gets requestId, timeout, firstFlag, value, secondFlag
			/// and the two conditions, followed by the context.
			/// </summary>
			public object apply(object context)
			{
				return paths.aftg(requestId, timeout, firstFlag, value, secondFlag, leaseAccessConditions, modifiedAccessConditions, (Context)context);
			}
		}

		/// <summary>
		/// kbo is a stateless singleton bound to the static afth.
		/// </summary>
		private sealed class kbo : Function
		{
			internal kbo()
			{
			}

			/// <summary>
			/// bqtq always returns the same kbo.
			/// </summary>
			internal static Function bqtq()
			{
				return inst;
			}

			private static kbo inst = new kbo();

			/// <summary>
			/// A ResponseBase or null reaches afth; any other type throws InvalidCastException.
			/// </summary>
			public object apply(object response)
			{
				return PathsImpl.afth((ResponseBase)response);
			}
		}

		/// <summary>
		/// kbp is a stateless singleton bound to the static afti.
		/// </summary>
		private sealed class kbp : Function
		{
			internal kbp()
			{
			}

			/// <summary>
			/// bqtr returns the shared kbp and never allocates a new one.
			/// </summary>
			internal static Function bqtr()
			{
				return inst;
			}

			private static kbp inst = new kbp();

			/// <summary>
			/// The cast passes null on to afti and rejects any non-ResponseBase argument with
			/// InvalidCastException.
			/// </summary>
			public object apply(object response)
			{
				return PathsImpl.afti((ResponseBase)response);
			}
		}
	}
}
