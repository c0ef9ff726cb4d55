/*
 * Makes Jersey's asynchronous invoker usable through the CompletionStageRxInvoker contract: every
 * HTTP call form (get, put, post, delete, head, options, trace and the generic method call taking
 * a method name) ends in the matching inherited JerseyInvocation.AsyncInvoker member. The class
 * declares no fields, and every member is a single forwarding call. Interface calls land on
 * explicit implementations, which pass them to the public overloads here or to overloads reached
 * through a cast, and those reach base. The CompletionStage-typed verb overloads cast the base
 * result. A final region pairs each Java-visible access stub, which calls through this object,
 * with a hidden protected helper that calls base directly.
 */
using System;

using IKVM.Attributes;

using java.util.concurrent;

namespace org.glassfish.jersey.client
{
	#region JerseyCompletionStageRxInvoker

	/// <summary>
	/// The Implements attribute names the Java interface this type presents to Java code, while the
	/// C# base list adds RxInvoker too. With no instance state of its own, all request behaviour
	/// comes from the base invoker and the builder handed to the constructor, so changes to request
	/// handling belong there rather than here.
	/// </summary>
	[Implements(new string[] { "javax.ws.rs.client.CompletionStageRxInvoker" })]
	public class JerseyCompletionStageRxInvoker : JerseyInvocation.AsyncInvoker, javax.ws.rs.client.RxInvoker, javax.ws.rs.client.CompletionStageRxInvoker
	{
		// Internal, so only code in this assembly can create an instance. The builder goes
		// straight to the AsyncInvoker base constructor with no check here, so whatever a null
		// builder does is decided by that constructor.
		[LineNumberTable(new byte[] { 159, 134, 98, 106 })]
		internal JerseyCompletionStageRxInvoker(JerseyInvocation.Builder builder)
			: base(builder)
		{
		}

		// Overrides the callback form of the generic method call and hands back the base
		// CompletableFuture unchanged. The Bridge and Synthetic modifiers flag it to Java as a
		// bridge member. Access stub 0 and the explicit paths that call method with these three
		// arguments reach this override.
		[LineNumberTable(31)]
		[Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
		public override CompletableFuture method(string str, javax.ws.rs.client.Entity e, javax.ws.rs.client.InvocationCallback ic)
		{
			// This must call base.method and not method: inside this override an unqualified
			// method(str, e, ic) binds to this same member and would recurse until the stack
			// overflows.
			return base.method(str, e, ic);
		}

		// These CompletableFuture-typed overloads take the method name in str plus an optional
		// entity and result type and pass them unchanged to the inherited method overload of the
		// same shape. For example, calling it with ("PUT", e, gt) returns exactly what
		// base.method("PUT", e, gt) returns, with no extra work or wrapping.
		[LineNumberTable(31)]
		[Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
		public virtual CompletableFuture __n1929a4c93e4afb5a2155e69a(string str, javax.ws.rs.client.Entity e, javax.ws.rs.core.GenericType gt)
		{
			return base.method(str, e, gt);
		}

		// Same forwarding with a Class result type; c reaches base.method unchanged, so a null
		// class is handled, or rejected, by the base overload.
		[LineNumberTable(31)]
		[Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
		public virtual CompletableFuture __n1929a4c93e4afb5a2155e69a(string str, javax.ws.rs.client.Entity e, java.lang.Class c)
		{
			return base.method(str, e, c);
		}

		// Entity but no result type: base.method(str, e) decides what the completed value is.
		[LineNumberTable(31)]
		[Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
		public virtual CompletableFuture __n1929a4c93e4afb5a2155e69a(string str, javax.ws.rs.client.Entity e)
		{
			return base.method(str, e);
		}

		// Callback form without an entity; like the three-argument override it must use base to
		// avoid calling itself.
		[LineNumberTable(31)]
		[Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
		public override CompletableFuture method(string str, javax.ws.rs.client.InvocationCallback ic)
		{
			return base.method(str, ic);
		}

		// GenericType result and no entity, sent straight to base.method(str, gt).
		[LineNumberTable(31)]
		[Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
		public virtual CompletableFuture __n1929a4c93e4afb5a2155e69a(string str, javax.ws.rs.core.GenericType gt)
		{
			return base.method(str, gt);
		}

		// Class result and no entity, sent straight to base.method(str, c).
		[LineNumberTable(31)]
		[Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
		public virtual CompletableFuture __n1929a4c93e4afb5a2155e69a(string str, java.lang.Class c)
		{
			return base.method(str, c);
		}

		// Only the method name is given: no entity, no result type and no callback, so every
		// choice about the result is left to base.method(str).
		[LineNumberTable(31)]
		[Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
		public virtual CompletableFuture __n1929a4c93e4afb5a2155e69a(string str)
		{
			return base.method(str);
		}

		// The callback verb overrides for trace, options, head, delete, post, put and get all
		// follow one pattern: override, call the same verb on base, return its CompletableFuture
		// untouched. Each uses base explicitly, since an unqualified call would bind back to the
		// override itself.
		[LineNumberTable(31)]
		[Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
		public override CompletableFuture trace(javax.ws.rs.client.InvocationCallback ic)
		{
			return base.trace(ic);
		}

		// OPTIONS with a callback; forwards to base.options(ic).
		[LineNumberTable(31)]
		[Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
		public override CompletableFuture options(javax.ws.rs.client.InvocationCallback ic)
		{
			return base.options(ic);
		}

		// HEAD with a callback; forwards to base.head(ic).
		[LineNumberTable(31)]
		[Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
		public override CompletableFuture head(javax.ws.rs.client.InvocationCallback ic)
		{
			return base.head(ic);
		}

		// DELETE with a callback; forwards to base.delete(ic).
		[LineNumberTable(31)]
		[Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
		public override CompletableFuture delete(javax.ws.rs.client.InvocationCallback ic)
		{
			return base.delete(ic);
		}

		// POST carries an entity as well as the callback; both reach base.post in the same order.
		[LineNumberTable(31)]
		[Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
		public override CompletableFuture post(javax.ws.rs.client.Entity e, javax.ws.rs.client.InvocationCallback ic)
		{
			return base.post(e, ic);
		}

		// PUT with entity and callback; forwards to base.put(e, ic).
		[LineNumberTable(31)]
		[Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
		public override CompletableFuture put(javax.ws.rs.client.Entity e, javax.ws.rs.client.InvocationCallback ic)
		{
			return base.put(e, ic);
		}

		// GET with a callback; last of the callback overrides, forwarding to base.get(ic).
		[LineNumberTable(31)]
		[Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
		public override CompletableFuture get(javax.ws.rs.client.InvocationCallback ic)
		{
			return base.get(ic);
		}

		// This group repeats the parameter lists of the CompletableFuture-typed overloads above
		// but declares CompletionStage results. EditorBrowsable Never keeps them out of IDE
		// completion lists. No cast is applied: the value base.method yields is returned as the
		// CompletionStage directly. These are the targets of the explicit
		// CompletionStageRxInvoker.method implementations further down.
		[LineNumberTable(31)]
		[Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual CompletionStage __n1929a4c93e4afb5a2155e69a(string str, javax.ws.rs.client.Entity e, javax.ws.rs.core.GenericType gt)
		{
			return base.method(str, e, gt);
		}

		// Class result type variant; c is passed on unchanged.
		[LineNumberTable(31)]
		[Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual CompletionStage __n1929a4c93e4afb5a2155e69a(string str, javax.ws.rs.client.Entity e, java.lang.Class c)
		{
			return base.method(str, e, c);
		}

		// Entity without a result type.
		[LineNumberTable(31)]
		[Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual CompletionStage __n1929a4c93e4afb5a2155e69a(string str, javax.ws.rs.client.Entity e)
		{
			return base.method(str, e);
		}

		// GenericType result, no entity.
		[LineNumberTable(31)]
		[Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual CompletionStage __n1929a4c93e4afb5a2155e69a(string str, javax.ws.rs.core.GenericType gt)
		{
			return base.method(str, gt);
		}

		// Class result, no entity.
		[LineNumberTable(31)]
		[Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual CompletionStage __n1929a4c93e4afb5a2155e69a(string str, java.lang.Class c)
		{
			return base.method(str, c);
		}

		// Name only; result entirely decided by base.method(str).
		[LineNumberTable(31)]
		[Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual CompletionStage __n1929a4c93e4afb5a2155e69a(string str)
		{
			return base.method(str);
		}

		// Unlike the method group, the verb overloads cast the base result to CompletionStage. If
		// the base member returned an object that does not implement CompletionStage, this cast
		// would throw InvalidCastException rather than yield null; a null result passes through
		// the cast as null.
		[LineNumberTable(31)]
		[Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual CompletionStage trace(javax.ws.rs.core.GenericType gt)
		{
			return (CompletionStage)base.trace(gt);
		}

		// Class form of TRACE, same cast rule.
		[LineNumberTable(31)]
		[Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual CompletionStage trace(java.lang.Class c)
		{
			return (CompletionStage)base.trace(c);
		}

		// TRACE with no result type; the cast is the only step.
		[LineNumberTable(31)]
		[Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual CompletionStage trace()
		{
			return (CompletionStage)base.trace();
		}

		// OPTIONS with a GenericType result, cast to CompletionStage.
		[LineNumberTable(31)]
		[Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual CompletionStage options(javax.ws.rs.core.GenericType gt)
		{
			return (CompletionStage)base.options(gt);
		}

		// OPTIONS with a Class result, cast to CompletionStage.
		[LineNumberTable(31)]
		[Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual CompletionStage options(java.lang.Class c)
		{
			return (CompletionStage)base.options(c);
		}

		// OPTIONS with no result type.
		[LineNumberTable(31)]
		[Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual CompletionStage options()
		{
			return (CompletionStage)base.options();
		}

		// HEAD has just this form here, with no result type, since HEAD carries no body to read
		// into one.
		[LineNumberTable(31)]
		[Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual CompletionStage head()
		{
			return (CompletionStage)base.head();
		}

		// DELETE with a GenericType result, cast to CompletionStage.
		[LineNumberTable(31)]
		[Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual CompletionStage delete(javax.ws.rs.core.GenericType gt)
		{
			return (CompletionStage)base.delete(gt);
		}

		// DELETE with a Class result.
		[LineNumberTable(31)]
		[Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual CompletionStage delete(java.lang.Class c)
		{
			return (CompletionStage)base.delete(c);
		}

		// DELETE with no result type.
		[LineNumberTable(31)]
		[Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual CompletionStage delete()
		{
			return (CompletionStage)base.delete();
		}

		// POST sends entity e and reads the reply as gt; both arguments reach base.post in the
		// same order before the cast.
		[LineNumberTable(31)]
		[Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual CompletionStage post(javax.ws.rs.client.Entity e, javax.ws.rs.core.GenericType gt)
		{
			return (CompletionStage)base.post(e, gt);
		}

		// POST with a Class result.
		[LineNumberTable(31)]
		[Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual CompletionStage post(javax.ws.rs.client.Entity e, java.lang.Class c)
		{
			return (CompletionStage)base.post(e, c);
		}

		// POST with an entity and no result type.
		[LineNumberTable(31)]
		[Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual CompletionStage post(javax.ws.rs.client.Entity e)
		{
			return (CompletionStage)base.post(e);
		}

		// PUT with entity and GenericType result, cast to CompletionStage.
		[LineNumberTable(31)]
		[Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual CompletionStage put(javax.ws.rs.client.Entity e, javax.ws.rs.core.GenericType gt)
		{
			return (CompletionStage)base.put(e, gt);
		}

		// PUT with entity and Class result.
		[LineNumberTable(31)]
		[Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual CompletionStage put(javax.ws.rs.client.Entity e, java.lang.Class c)
		{
			return (CompletionStage)base.put(e, c);
		}

		// PUT with an entity only.
		[LineNumberTable(31)]
		[Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual CompletionStage put(javax.ws.rs.client.Entity e)
		{
			return (CompletionStage)base.put(e);
		}

		// GET with a GenericType result, cast to CompletionStage.
		[LineNumberTable(31)]
		[Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual CompletionStage get(javax.ws.rs.core.GenericType gt)
		{
			return (CompletionStage)base.get(gt);
		}

		// GET with a Class result.
		[LineNumberTable(31)]
		[Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual CompletionStage get(java.lang.Class c)
		{
			return (CompletionStage)base.get(c);
		}

		// GET with no result type; last of the CompletionStage verb overloads.
		[LineNumberTable(31)]
		[Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual CompletionStage get()
		{
			return (CompletionStage)base.get();
		}

		// Calls made on a CompletionStageRxInvoker reference arrive at these explicit
		// implementations and go to the public virtual overload with the same parameters. A
		// subclass that overrides that overload therefore changes what interface callers receive
		// as well.
		CompletionStage javax.ws.rs.client.CompletionStageRxInvoker.method(string str)
		{
			return __n1929a4c93e4afb5a2155e69a(str);
		}

		// Class result type, routed to the matching overload.
		CompletionStage javax.ws.rs.client.CompletionStageRxInvoker.method(string str, java.lang.Class c)
		{
			return __n1929a4c93e4afb5a2155e69a(str, c);
		}

		// GenericType result type, routed to the matching overload.
		CompletionStage javax.ws.rs.client.CompletionStageRxInvoker.method(string str, javax.ws.rs.core.GenericType gt)
		{
			return __n1929a4c93e4afb5a2155e69a(str, gt);
		}

		// Entity only, routed to the matching overload.
		CompletionStage javax.ws.rs.client.CompletionStageRxInvoker.method(string str, javax.ws.rs.client.Entity e)
		{
			return __n1929a4c93e4afb5a2155e69a(str, e);
		}

		// Entity with a Class result.
		CompletionStage javax.ws.rs.client.CompletionStageRxInvoker.method(string str, javax.ws.rs.client.Entity e, java.lang.Class c)
		{
			return __n1929a4c93e4afb5a2155e69a(str, e, c);
		}

		// Entity with a GenericType result; last of the explicit method forms.
		CompletionStage javax.ws.rs.client.CompletionStageRxInvoker.method(string str, javax.ws.rs.client.Entity e, javax.ws.rs.core.GenericType gt)
		{
			return __n1929a4c93e4afb5a2155e69a(str, e, gt);
		}

		// These object-typed explicit implementations call method with the same arguments. Because
		// this class declares no public method overload with this parameter list, the call binds
		// to the inherited one, and its result is returned typed as object.
		object javax.ws.rs.client.CompletionStageRxInvoker.__n1929a4c93e4afb5a2155e69a(string str, javax.ws.rs.client.Entity e, javax.ws.rs.core.GenericType gt)
		{
			return method(str, e, gt);
		}

		// Entity and Class form; binds to the inherited method(str, e, c).
		object javax.ws.rs.client.CompletionStageRxInvoker.__n1929a4c93e4afb5a2155e69a(string str, javax.ws.rs.client.Entity e, java.lang.Class c)
		{
			return method(str, e, c);
		}

		object javax.ws.rs.client.CompletionStageRxInvoker.__n1929a4c93e4afb5a2155e69a(string str, javax.ws.rs.client.Entity e)
		{
			return method(str, e);
		}

		// GenericType without entity; binds to the inherited method(str, gt).
		object javax.ws.rs.client.CompletionStageRxInvoker.__n1929a4c93e4afb5a2155e69a(string str, javax.ws.rs.core.GenericType gt)
		{
			return method(str, gt);
		}

		object javax.ws.rs.client.CompletionStageRxInvoker.__n1929a4c93e4afb5a2155e69a(string str, java.lang.Class c)
		{
			return method(str, c);
		}

		// Name-only form; binds to the inherited method(str).
		object javax.ws.rs.client.CompletionStageRxInvoker.__n1929a4c93e4afb5a2155e69a(string str)
		{
			return method(str);
		}

		// Casting this to AbstractNonSyncInvoker makes overload resolution look up trace among
		// that type's members instead of the CompletionStage-returning trace overloads declared in
		// this class. The interface then receives that result typed as object.
		object javax.ws.rs.client.CompletionStageRxInvoker.__ncf6a917b0e37de7eec16157b(javax.ws.rs.core.GenericType gt)
		{
			return ((AbstractNonSyncInvoker)this).trace(gt);
		}

		// Class form of TRACE, resolved through the same cast.
		object javax.ws.rs.client.CompletionStageRxInvoker.__ncf6a917b0e37de7eec16157b(java.lang.Class c)
		{
			return ((AbstractNonSyncInvoker)this).trace(c);
		}

		// TRACE with no arguments, resolved through the same cast.
		object javax.ws.rs.client.CompletionStageRxInvoker.__ncf6a917b0e37de7eec16157b()
		{
			return ((AbstractNonSyncInvoker)this).trace();
		}

		// OPTIONS forms follow the trace pattern: cast to AbstractNonSyncInvoker, call the
		// overload with the same arguments, return as object.
		object javax.ws.rs.client.CompletionStageRxInvoker.__n45ed6a50b97298075594b74c(javax.ws.rs.core.GenericType gt)
		{
			return ((AbstractNonSyncInvoker)this).options(gt);
		}

		object javax.ws.rs.client.CompletionStageRxInvoker.__n45ed6a50b97298075594b74c(java.lang.Class c)
		{
			return ((AbstractNonSyncInvoker)this).options(c);
		}

		object javax.ws.rs.client.CompletionStageRxInvoker.__n45ed6a50b97298075594b74c()
		{
			return ((AbstractNonSyncInvoker)this).options();
		}

		// HEAD has a single no-argument form on this path as well.
		object javax.ws.rs.client.CompletionStageRxInvoker.__nc4175385252b66f6e18c55b4()
		{
			return ((AbstractNonSyncInvoker)this).head();
		}

		// DELETE forms, resolved through AbstractNonSyncInvoker with the same arguments.
		object javax.ws.rs.client.CompletionStageRxInvoker.__n97cb2c2825b8955ba88fe6c2(javax.ws.rs.core.GenericType gt)
		{
			return ((AbstractNonSyncInvoker)this).delete(gt);
		}

		object javax.ws.rs.client.CompletionStageRxInvoker.__n97cb2c2825b8955ba88fe6c2(java.lang.Class c)
		{
			return ((AbstractNonSyncInvoker)this).delete(c);
		}

		object javax.ws.rs.client.CompletionStageRxInvoker.__n97cb2c2825b8955ba88fe6c2()
		{
			return ((AbstractNonSyncInvoker)this).delete();
		}

		// POST forms keep the entity first, then an optional result type, exactly as the interface
		// passed them.
		object javax.ws.rs.client.CompletionStageRxInvoker.__n691bf6fbb73fcf8ae21b5ad1(javax.ws.rs.client.Entity e, javax.ws.rs.core.GenericType gt)
		{
			return ((AbstractNonSyncInvoker)this).post(e, gt);
		}

		object javax.ws.rs.client.CompletionStageRxInvoker.__n691bf6fbb73fcf8ae21b5ad1(javax.ws.rs.client.Entity e, java.lang.Class c)
		{
			return ((AbstractNonSyncInvoker)this).post(e, c);
		}

		object javax.ws.rs.client.CompletionStageRxInvoker.__n691bf6fbb73fcf8ae21b5ad1(javax.ws.rs.client.Entity e)
		{
			return ((AbstractNonSyncInvoker)this).post(e);
		}

		// PUT forms, same shape as POST: entity first, optional result type second.
		object javax.ws.rs.client.CompletionStageRxInvoker.__n7a70fb466388d671e91f5974(javax.ws.rs.client.Entity e, javax.ws.rs.core.GenericType gt)
		{
			return ((AbstractNonSyncInvoker)this).put(e, gt);
		}

		object javax.ws.rs.client.CompletionStageRxInvoker.__n7a70fb466388d671e91f5974(javax.ws.rs.client.Entity e, java.lang.Class c)
		{
			return ((AbstractNonSyncInvoker)this).put(e, c);
		}

		object javax.ws.rs.client.CompletionStageRxInvoker.__n7a70fb466388d671e91f5974(javax.ws.rs.client.Entity e)
		{
			return ((AbstractNonSyncInvoker)this).put(e);
		}

		// GET forms close the explicit implementations; each resolves through
		// AbstractNonSyncInvoker.
		object javax.ws.rs.client.CompletionStageRxInvoker.__ncd2833f1648ea169d246a9ca(javax.ws.rs.core.GenericType gt)
		{
			return ((AbstractNonSyncInvoker)this).get(gt);
		}

		object javax.ws.rs.client.CompletionStageRxInvoker.__ncd2833f1648ea169d246a9ca(java.lang.Class c)
		{
			return ((AbstractNonSyncInvoker)this).get(c);
		}

		object javax.ws.rs.client.CompletionStageRxInvoker.__ncd2833f1648ea169d246a9ca()
		{
			return ((AbstractNonSyncInvoker)this).get();
		}

		#region Java to .NET accessor stubs

		// Each public stub in this region carries a NameSig holding the Java name and method
		// descriptor it answers to, and HideFromJava flags that keep it out of Java reflection,
		// stack walks and stack traces. It calls the member of the same shape on this object, so
		// overrides here or in a subclass take effect. Here the descriptor reads as method(String,
		// Entity, InvocationCallback) returning Future.
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>0|method", "(Ljava.lang.String;Ljavax.ws.rs.client.Entity;Ljavax.ws.rs.client.InvocationCallback;)Ljava.util.concurrent.Future;")]
		public Future __n1929a4c93e4afb5a2155e69a(string str, javax.ws.rs.client.Entity e, javax.ws.rs.client.InvocationCallback ic)
		{
			return method(str, e, ic);
		}

		// The protected internal partner calls base.method directly, skipping this class's
		// override and any subclass override. Its plain HideFromJava hides it from Java entirely,
		// so from C# it is the route to the AsyncInvoker behaviour itself.
		[HideFromJava]
		protected internal Future bbbn(string str, javax.ws.rs.client.Entity e, javax.ws.rs.client.InvocationCallback ic)
		{
			return base.method(str, e, ic);
		}

		// Stub 1 has the GenericType shape; the call binds to the inherited method overload,
		// because the same-shaped member here has a different name.
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>1|method", "(Ljava.lang.String;Ljavax.ws.rs.client.Entity;Ljavax.ws.rs.core.GenericType;)Ljava.util.concurrent.Future;")]
		public Future bucq(string str, javax.ws.rs.client.Entity e, javax.ws.rs.core.GenericType gt)
		{
			return method(str, e, gt);
		}

		// Partner for stub 1, calling base directly.
		[HideFromJava]
		protected internal Future bbbo(string str, javax.ws.rs.client.Entity e, javax.ws.rs.core.GenericType gt)
		{
			return base.method(str, e, gt);
		}

		// Stub 2, Class result type; forwards with arguments unchanged.
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>2|method", "(Ljava.lang.String;Ljavax.ws.rs.client.Entity;Ljava.lang.Class;)Ljava.util.concurrent.Future;")]
		public Future bucs(string str, javax.ws.rs.client.Entity e, java.lang.Class c)
		{
			return method(str, e, c);
		}

		[HideFromJava]
		protected internal Future bbbp(string str, javax.ws.rs.client.Entity e, java.lang.Class c)
		{
			return base.method(str, e, c);
		}

		// Stub 3, entity without a result type.
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>3|method", "(Ljava.lang.String;Ljavax.ws.rs.client.Entity;)Ljava.util.concurrent.Future;")]
		public Future bucu(string str, javax.ws.rs.client.Entity e)
		{
			return method(str, e);
		}

		[HideFromJava]
		protected internal Future bbbq(string str, javax.ws.rs.client.Entity e)
		{
			return base.method(str, e);
		}

		// Stub 4 binds to the callback override declared above, which then reaches base.
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>4|method", "(Ljava.lang.String;Ljavax.ws.rs.client.InvocationCallback;)Ljava.util.concurrent.Future;")]
		public Future __n1929a4c93e4afb5a2155e69a(string str, javax.ws.rs.client.InvocationCallback ic)
		{
			return method(str, ic);
		}

		// Partner for stub 4; calling base here bypasses that override.
		[HideFromJava]
		protected internal Future bbbr(string str, javax.ws.rs.client.InvocationCallback ic)
		{
			return base.method(str, ic);
		}

		// Stub 5, GenericType result and no entity.
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>5|method", "(Ljava.lang.String;Ljavax.ws.rs.core.GenericType;)Ljava.util.concurrent.Future;")]
		public Future bucw(string str, javax.ws.rs.core.GenericType gt)
		{
			return method(str, gt);
		}

		[HideFromJava]
		protected internal Future bbbs(string str, javax.ws.rs.core.GenericType gt)
		{
			return base.method(str, gt);
		}

		// Stub 6, Class result and no entity.
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>6|method", "(Ljava.lang.String;Ljava.lang.Class;)Ljava.util.concurrent.Future;")]
		public Future bucy(string str, java.lang.Class c)
		{
			return method(str, c);
		}

		[HideFromJava]
		protected internal Future bbbt(string str, java.lang.Class c)
		{
			return base.method(str, c);
		}

		// Stub 7, name only.
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>7|method", "(Ljava.lang.String;)Ljava.util.concurrent.Future;")]
		public Future buda(string str)
		{
			return method(str);
		}

		[HideFromJava]
		protected internal Future bbbu(string str)
		{
			return base.method(str);
		}

		// Stubs 8 to 13 repeat the shapes of stubs 1 to 3 and 5 to 7, but are declared with object
		// results. Their descriptors end in Ljava.lang.Object; rather than
		// Ljava.util.concurrent.Future;, so both descriptor forms have a stub. The calls inside
		// are identical to those of the Future-typed stubs.
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>8|method", "(Ljava.lang.String;Ljavax.ws.rs.client.Entity;Ljavax.ws.rs.core.GenericType;)Ljava.lang.Object;")]
		public object bucr(string str, javax.ws.rs.client.Entity e, javax.ws.rs.core.GenericType gt)
		{
			return method(str, e, gt);
		}

		// Partner returning object; base.method(str, e, gt) is the same call its Future-typed twin
		// makes.
		[HideFromJava]
		protected internal object bbbv(string str, javax.ws.rs.client.Entity e, javax.ws.rs.core.GenericType gt)
		{
			return base.method(str, e, gt);
		}

		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>9|method", "(Ljava.lang.String;Ljavax.ws.rs.client.Entity;Ljava.lang.Class;)Ljava.lang.Object;")]
		public object buct(string str, javax.ws.rs.client.Entity e, java.lang.Class c)
		{
			return method(str, e, c);
		}

		[HideFromJava]
		protected internal object bbbw(string str, javax.ws.rs.client.Entity e, java.lang.Class c)
		{
			return base.method(str, e, c);
		}

		// Stub 10, entity only, object result.
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>10|method", "(Ljava.lang.String;Ljavax.ws.rs.client.Entity;)Ljava.lang.Object;")]
		public object bucv(string str, javax.ws.rs.client.Entity e)
		{
			return method(str, e);
		}

		[HideFromJava]
		protected internal object bbbx(string str, javax.ws.rs.client.Entity e)
		{
			return base.method(str, e);
		}

		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>11|method", "(Ljava.lang.String;Ljavax.ws.rs.core.GenericType;)Ljava.lang.Object;")]
		public object bucx(string str, javax.ws.rs.core.GenericType gt)
		{
			return method(str, gt);
		}

		[HideFromJava]
		protected internal object bbby(string str, javax.ws.rs.core.GenericType gt)
		{
			return base.method(str, gt);
		}

		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>12|method", "(Ljava.lang.String;Ljava.lang.Class;)Ljava.lang.Object;")]
		public object bucz(string str, java.lang.Class c)
		{
			return method(str, c);
		}

		[HideFromJava]
		protected internal object bbbz(string str, java.lang.Class c)
		{
			return base.method(str, c);
		}

		// Stub 13, name only, object result; last of the method stubs.
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>13|method", "(Ljava.lang.String;)Ljava.lang.Object;")]
		public object budb(string str)
		{
			return method(str);
		}

		[HideFromJava]
		protected internal object bbca(string str)
		{
			return base.method(str);
		}

		// Stub 14 is the first trace stub. The callback form binds to the trace override declared
		// above, while its partner goes straight to base.trace(ic).
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>14|trace", "(Ljavax.ws.rs.client.InvocationCallback;)Ljava.util.concurrent.Future;")]
		public Future bbcb(javax.ws.rs.client.InvocationCallback ic)
		{
			return trace(ic);
		}

		[HideFromJava]
		protected internal Future bbcc(javax.ws.rs.client.InvocationCallback ic)
		{
			return base.trace(ic);
		}

		// Stubs 15 to 17 cast this to CompletableFutureAsyncInvoker, so overload resolution picks
		// trace as declared on that type, returned here as Future. Without the cast, the
		// CompletionStage-typed trace overloads of this class would be the candidates.
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>15|trace", "(Ljavax.ws.rs.core.GenericType;)Ljava.util.concurrent.Future;")]
		public Future bbcb(javax.ws.rs.core.GenericType gt)
		{
			return ((CompletableFutureAsyncInvoker)this).trace(gt);
		}

		// Partner for stub 15, calling base.trace(gt) directly.
		[HideFromJava]
		protected internal Future bbcd(javax.ws.rs.core.GenericType gt)
		{
			return base.trace(gt);
		}

		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>16|trace", "(Ljava.lang.Class;)Ljava.util.concurrent.Future;")]
		public Future bbcb(java.lang.Class c)
		{
			return ((CompletableFutureAsyncInvoker)this).trace(c);
		}

		[HideFromJava]
		protected internal Future bbce(java.lang.Class c)
		{
			return base.trace(c);
		}

		// Stub 17, no arguments, same cast.
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>17|trace", "()Ljava.util.concurrent.Future;")]
		public Future bbcb()
		{
			return ((CompletableFutureAsyncInvoker)this).trace();
		}

		[HideFromJava]
		protected internal Future bbcf()
		{
			return base.trace();
		}

		// Options stubs 18 to 21 mirror the trace stubs: the callback form binds to the override
		// declared above, and the other forms go through the CompletableFutureAsyncInvoker cast.
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>18|options", "(Ljavax.ws.rs.client.InvocationCallback;)Ljava.util.concurrent.Future;")]
		public Future bbcg(javax.ws.rs.client.InvocationCallback ic)
		{
			return options(ic);
		}

		[HideFromJava]
		protected internal Future bbch(javax.ws.rs.client.InvocationCallback ic)
		{
			return base.options(ic);
		}

		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>19|options", "(Ljavax.ws.rs.core.GenericType;)Ljava.util.concurrent.Future;")]
		public Future bbcg(javax.ws.rs.core.GenericType gt)
		{
			return ((CompletableFutureAsyncInvoker)this).options(gt);
		}

		[HideFromJava]
		protected internal Future bbci(javax.ws.rs.core.GenericType gt)
		{
			return base.options(gt);
		}

		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>20|options", "(Ljava.lang.Class;)Ljava.util.concurrent.Future;")]
		public Future bbcg(java.lang.Class c)
		{
			return ((CompletableFutureAsyncInvoker)this).options(c);
		}

		[HideFromJava]
		protected internal Future bbcj(java.lang.Class c)
		{
			return base.options(c);
		}

		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>21|options", "()Ljava.util.concurrent.Future;")]
		public Future bbcg()
		{
			return ((CompletableFutureAsyncInvoker)this).options();
		}

		[HideFromJava]
		protected internal Future bbck()
		{
			return base.options();
		}

		// Head stubs 22 and 23: a callback form and a no-argument form resolved through the cast.
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>22|head", "(Ljavax.ws.rs.client.InvocationCallback;)Ljava.util.concurrent.Future;")]
		public Future bbcl(javax.ws.rs.client.InvocationCallback ic)
		{
			return head(ic);
		}

		[HideFromJava]
		protected internal Future bbcm(javax.ws.rs.client.InvocationCallback ic)
		{
			return base.head(ic);
		}

		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>23|head", "()Ljava.util.concurrent.Future;")]
		public Future bbcl()
		{
			return ((CompletableFutureAsyncInvoker)this).head();
		}

		[HideFromJava]
		protected internal Future bbcn()
		{
			return base.head();
		}

		// Delete stubs 24 to 27 follow the same split between the callback override and
		// cast-resolved forms.
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>24|delete", "(Ljavax.ws.rs.client.InvocationCallback;)Ljava.util.concurrent.Future;")]
		public Future bbco(javax.ws.rs.client.InvocationCallback ic)
		{
			return delete(ic);
		}

		[HideFromJava]
		protected internal Future bbcp(javax.ws.rs.client.InvocationCallback ic)
		{
			return base.delete(ic);
		}

		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>25|delete", "(Ljavax.ws.rs.core.GenericType;)Ljava.util.concurrent.Future;")]
		public Future bbco(javax.ws.rs.core.GenericType gt)
		{
			return ((CompletableFutureAsyncInvoker)this).delete(gt);
		}

		[HideFromJava]
		protected internal Future bbcq(javax.ws.rs.core.GenericType gt)
		{
			return base.delete(gt);
		}

		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>26|delete", "(Ljava.lang.Class;)Ljava.util.concurrent.Future;")]
		public Future bbco(java.lang.Class c)
		{
			return ((CompletableFutureAsyncInvoker)this).delete(c);
		}

		[HideFromJava]
		protected internal Future bbcr(java.lang.Class c)
		{
			return base.delete(c);
		}

		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>27|delete", "()Ljava.util.concurrent.Future;")]
		public Future bbco()
		{
			return ((CompletableFutureAsyncInvoker)this).delete();
		}

		[HideFromJava]
		protected internal Future bbcs()
		{
			return base.delete();
		}

		// Post stubs 28 to 31 keep the entity first. Stub 28 binds to the callback override; the
		// others use the cast.
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>28|post", "(Ljavax.ws.rs.client.Entity;Ljavax.ws.rs.client.InvocationCallback;)Ljava.util.concurrent.Future;")]
		public Future bbct(javax.ws.rs.client.Entity e, javax.ws.rs.client.InvocationCallback ic)
		{
			return post(e, ic);
		}

		[HideFromJava]
		protected internal Future bbcu(javax.ws.rs.client.Entity e, javax.ws.rs.client.InvocationCallback ic)
		{
			return base.post(e, ic);
		}

		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>29|post", "(Ljavax.ws.rs.client.Entity;Ljavax.ws.rs.core.GenericType;)Ljava.util.concurrent.Future;")]
		public Future bbct(javax.ws.rs.client.Entity e, javax.ws.rs.core.GenericType gt)
		{
			return ((CompletableFutureAsyncInvoker)this).post(e, gt);
		}

		[HideFromJava]
		protected internal Future bbcv(javax.ws.rs.client.Entity e, javax.ws.rs.core.GenericType gt)
		{
			return base.post(e, gt);
		}

		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>30|post", "(Ljavax.ws.rs.client.Entity;Ljava.lang.Class;)Ljava.util.concurrent.Future;")]
		public Future bbct(javax.ws.rs.client.Entity e, java.lang.Class c)
		{
			return ((CompletableFutureAsyncInvoker)this).post(e, c);
		}

		[HideFromJava]
		protected internal Future bbcw(javax.ws.rs.client.Entity e, java.lang.Class c)
		{
			return base.post(e, c);
		}

		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>31|post", "(Ljavax.ws.rs.client.Entity;)Ljava.util.concurrent.Future;")]
		public Future bbct(javax.ws.rs.client.Entity e)
		{
			return ((CompletableFutureAsyncInvoker)this).post(e);
		}

		[HideFromJava]
		protected internal Future bbcx(javax.ws.rs.client.Entity e)
		{
			return base.post(e);
		}

		// Put stubs 32 to 35 match the post stubs in shape and routing.
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>32|put", "(Ljavax.ws.rs.client.Entity;Ljavax.ws.rs.client.InvocationCallback;)Ljava.util.concurrent.Future;")]
		public Future bbcy(javax.ws.rs.client.Entity e, javax.ws.rs.client.InvocationCallback ic)
		{
			return put(e, ic);
		}

		[HideFromJava]
		protected internal Future bbcz(javax.ws.rs.client.Entity e, javax.ws.rs.client.InvocationCallback ic)
		{
			return base.put(e, ic);
		}

		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>33|put", "(Ljavax.ws.rs.client.Entity;Ljavax.ws.rs.core.GenericType;)Ljava.util.concurrent.Future;")]
		public Future bbcy(javax.ws.rs.client.Entity e, javax.ws.rs.core.GenericType gt)
		{
			return ((CompletableFutureAsyncInvoker)this).put(e, gt);
		}

		[HideFromJava]
		protected internal Future bbda(javax.ws.rs.client.Entity e, javax.ws.rs.core.GenericType gt)
		{
			return base.put(e, gt);
		}

		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>34|put", "(Ljavax.ws.rs.client.Entity;Ljava.lang.Class;)Ljava.util.concurrent.Future;")]
		public Future bbcy(javax.ws.rs.client.Entity e, java.lang.Class c)
		{
			return ((CompletableFutureAsyncInvoker)this).put(e, c);
		}

		[HideFromJava]
		protected internal Future bbdb(javax.ws.rs.client.Entity e, java.lang.Class c)
		{
			return base.put(e, c);
		}

		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>35|put", "(Ljavax.ws.rs.client.Entity;)Ljava.util.concurrent.Future;")]
		public Future bbcy(javax.ws.rs.client.Entity e)
		{
			return ((CompletableFutureAsyncInvoker)this).put(e);
		}

		[HideFromJava]
		protected internal Future bbdc(javax.ws.rs.client.Entity e)
		{
			return base.put(e);
		}

		// Get stubs 36 to 39 are the last Future-typed stubs; stub 36 binds to the get callback
		// override.
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>36|get", "(Ljavax.ws.rs.client.InvocationCallback;)Ljava.util.concurrent.Future;")]
		public Future bbdd(javax.ws.rs.client.InvocationCallback ic)
		{
			return get(ic);
		}

		[HideFromJava]
		protected internal Future bbde(javax.ws.rs.client.InvocationCallback ic)
		{
			return base.get(ic);
		}

		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>37|get", "(Ljavax.ws.rs.core.GenericType;)Ljava.util.concurrent.Future;")]
		public Future bbdd(javax.ws.rs.core.GenericType gt)
		{
			return ((CompletableFutureAsyncInvoker)this).get(gt);
		}

		[HideFromJava]
		protected internal Future bbdf(javax.ws.rs.core.GenericType gt)
		{
			return base.get(gt);
		}

		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>38|get", "(Ljava.lang.Class;)Ljava.util.concurrent.Future;")]
		public Future bbdd(java.lang.Class c)
		{
			return ((CompletableFutureAsyncInvoker)this).get(c);
		}

		[HideFromJava]
		protected internal Future bbdg(java.lang.Class c)
		{
			return base.get(c);
		}

		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>39|get", "()Ljava.util.concurrent.Future;")]
		public Future bbdd()
		{
			return ((CompletableFutureAsyncInvoker)this).get();
		}

		[HideFromJava]
		protected internal Future bbdh()
		{
			return base.get();
		}

		// Stubs 40 to 58 give object-typed entries for every verb. Each casts this to
		// AbstractNonSyncInvoker, the same route the explicit interface implementations use, so a
		// Java call and an interface call with the same arguments land on the same member.
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>40|get", "()Ljava.lang.Object;")]
		public object budu()
		{
			return ((AbstractNonSyncInvoker)this).get();
		}

		// Partner returning object from base.get() directly.
		[HideFromJava]
		protected internal object bbdi()
		{
			return base.get();
		}

		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>41|get", "(Ljava.lang.Class;)Ljava.lang.Object;")]
		public object budt(java.lang.Class c)
		{
			return ((AbstractNonSyncInvoker)this).get(c);
		}

		[HideFromJava]
		protected internal object bbdj(java.lang.Class c)
		{
			return base.get(c);
		}

		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>42|get", "(Ljavax.ws.rs.core.GenericType;)Ljava.lang.Object;")]
		public object buds(javax.ws.rs.core.GenericType gt)
		{
			return ((AbstractNonSyncInvoker)this).get(gt);
		}

		[HideFromJava]
		protected internal object bbdk(javax.ws.rs.core.GenericType gt)
		{
			return base.get(gt);
		}

		// Put stubs 43 to 45, object-typed, through AbstractNonSyncInvoker.
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>43|put", "(Ljavax.ws.rs.client.Entity;)Ljava.lang.Object;")]
		public object budr(javax.ws.rs.client.Entity e)
		{
			return ((AbstractNonSyncInvoker)this).put(e);
		}

		[HideFromJava]
		protected internal object bbdl(javax.ws.rs.client.Entity e)
		{
			return base.put(e);
		}

		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>44|put", "(Ljavax.ws.rs.client.Entity;Ljava.lang.Class;)Ljava.lang.Object;")]
		public object budq(javax.ws.rs.client.Entity e, java.lang.Class c)
		{
			return ((AbstractNonSyncInvoker)this).put(e, c);
		}

		[HideFromJava]
		protected internal object bbdm(javax.ws.rs.client.Entity e, java.lang.Class c)
		{
			return base.put(e, c);
		}

		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>45|put", "(Ljavax.ws.rs.client.Entity;Ljavax.ws.rs.core.GenericType;)Ljava.lang.Object;")]
		public object budp(javax.ws.rs.client.Entity e, javax.ws.rs.core.GenericType gt)
		{
			return ((AbstractNonSyncInvoker)this).put(e, gt);
		}

		[HideFromJava]
		protected internal object bbdn(javax.ws.rs.client.Entity e, javax.ws.rs.core.GenericType gt)
		{
			return base.put(e, gt);
		}

		// Post stubs 46 to 48, object-typed, entity first.
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>46|post", "(Ljavax.ws.rs.client.Entity;)Ljava.lang.Object;")]
		public object budo(javax.ws.rs.client.Entity e)
		{
			return ((AbstractNonSyncInvoker)this).post(e);
		}

		[HideFromJava]
		protected internal object bbdo(javax.ws.rs.client.Entity e)
		{
			return base.post(e);
		}

		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>47|post", "(Ljavax.ws.rs.client.Entity;Ljava.lang.Class;)Ljava.lang.Object;")]
		public object budn(javax.ws.rs.client.Entity e, java.lang.Class c)
		{
			return ((AbstractNonSyncInvoker)this).post(e, c);
		}

		[HideFromJava]
		protected internal object bbdp(javax.ws.rs.client.Entity e, java.lang.Class c)
		{
			return base.post(e, c);
		}

		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>48|post", "(Ljavax.ws.rs.client.Entity;Ljavax.ws.rs.core.GenericType;)Ljava.lang.Object;")]
		public object budm(javax.ws.rs.client.Entity e, javax.ws.rs.core.GenericType gt)
		{
			return ((AbstractNonSyncInvoker)this).post(e, gt);
		}

		[HideFromJava]
		protected internal object bbdq(javax.ws.rs.client.Entity e, javax.ws.rs.core.GenericType gt)
		{
			return base.post(e, gt);
		}

		// Delete stubs 49 to 51, object-typed.
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>49|delete", "()Ljava.lang.Object;")]
		public object budl()
		{
			return ((AbstractNonSyncInvoker)this).delete();
		}

		[HideFromJava]
		protected internal object bbdr()
		{
			return base.delete();
		}

		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>50|delete", "(Ljava.lang.Class;)Ljava.lang.Object;")]
		public object budk(java.lang.Class c)
		{
			return ((AbstractNonSyncInvoker)this).delete(c);
		}

		[HideFromJava]
		protected internal object bbds(java.lang.Class c)
		{
			return base.delete(c);
		}

		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>51|delete", "(Ljavax.ws.rs.core.GenericType;)Ljava.lang.Object;")]
		public object budj(javax.ws.rs.core.GenericType gt)
		{
			return ((AbstractNonSyncInvoker)this).delete(gt);
		}

		[HideFromJava]
		protected internal object bbdt(javax.ws.rs.core.GenericType gt)
		{
			return base.delete(gt);
		}

		// Head stub 52, no arguments.
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>52|head", "()Ljava.lang.Object;")]
		public object budi()
		{
			return ((AbstractNonSyncInvoker)this).head();
		}

		[HideFromJava]
		protected internal object bbdu()
		{
			return base.head();
		}

		// Options stubs 53 to 55, object-typed.
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>53|options", "()Ljava.lang.Object;")]
		public object budh()
		{
			return ((AbstractNonSyncInvoker)this).options();
		}

		[HideFromJava]
		protected internal object bbdv()
		{
			return base.options();
		}

		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>54|options", "(Ljava.lang.Class;)Ljava.lang.Object;")]
		public object budg(java.lang.Class c)
		{
			return ((AbstractNonSyncInvoker)this).options(c);
		}

		[HideFromJava]
		protected internal object bbdw(java.lang.Class c)
		{
			return base.options(c);
		}

		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>55|options", "(Ljavax.ws.rs.core.GenericType;)Ljava.lang.Object;")]
		public object budf(javax.ws.rs.core.GenericType gt)
		{
			return ((AbstractNonSyncInvoker)this).options(gt);
		}

		[HideFromJava]
		protected internal object bbdx(javax.ws.rs.core.GenericType gt)
		{
			return base.options(gt);
		}

		// Trace stubs 56 to 58 close the region, each paired like the others with a direct base
		// call.
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>56|trace", "()Ljava.lang.Object;")]
		public object bude()
		{
			return ((AbstractNonSyncInvoker)this).trace();
		}

		[HideFromJava]
		protected internal object bbdy()
		{
			return base.trace();
		}

		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>57|trace", "(Ljava.lang.Class;)Ljava.lang.Object;")]
		public object budd(java.lang.Class c)
		{
			return ((AbstractNonSyncInvoker)this).trace(c);
		}

		[HideFromJava]
		protected internal object bbdz(java.lang.Class c)
		{
			return base.trace(c);
		}

		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>58|trace", "(Ljavax.ws.rs.core.GenericType;)Ljava.lang.Object;")]
		public object budc(javax.ws.rs.core.GenericType gt)
		{
			return ((AbstractNonSyncInvoker)this).trace(gt);
		}

		// Last partner: base.trace(gt) returned as object, bypassing every override in this class.
		[HideFromJava]
		protected internal object bbea(javax.ws.rs.core.GenericType gt)
		{
			return base.trace(gt);
		}

		#endregion
	}

	#endregion
}
