/*
 * Adapts Jersey's asynchronous request invoker to the javax.ws.rs CompletionStageRxInvoker
 * interface. Every member forwards its arguments unchanged to an inherited implementation in
 * JerseyInvocation.AsyncInvoker, CompletableFutureAsyncInvoker or AbstractNonSyncInvoker. It
 * either returns that result as is or casts it to CompletionStage. No state is kept here: the
 * builder passed at construction goes to the base class, and every request path ends in base code.
 * Calls arrive through three layers: public overloads returning CompletableFuture or
 * CompletionStage, explicit interface members that route into those overloads or into cast calls,
 * and NameSig access-stub pairs hidden from Java.
 */
using IKVM.Attributes;
using System;
using System.ComponentModel;

namespace org.glassfish.jersey.client
{
	/// <summary>
	/// The class adds no fields and no logic of its own; at most a member casts the inherited
	/// result. The Implements attribute names the Java interface this type presents on the Java
	/// side, matching the javax.ws.rs.client.CompletionStageRxInvoker entry in the .NET base list.
	/// Because the class is not sealed, a subclass can override the inherited verb methods, and the
	/// members below differ in whether they let such an override run.
	/// </summary>
	[Implements(new string[] { "javax.ws.rs.client.CompletionStageRxInvoker" })]
	public class JerseyCompletionStageRxInvoker : JerseyInvocation.AsyncInvoker, javax.ws.rs.client.RxInvoker, javax.ws.rs.client.CompletionStageRxInvoker
	{
		// The constructor is internal, so only code in this assembly can create an instance. It
		// hands the builder straight to the JerseyInvocation.AsyncInvoker constructor and stores
		// nothing. Whatever request state the invoker relies on is therefore held by the base
		// classes, and so is any check on the builder argument.
		[LineNumberTable(new byte[] { 159, 134, 98, 106 })]
		internal JerseyCompletionStageRxInvoker(JerseyInvocation.Builder builder) : base(builder)
		{
		}

		// This override of the callback overload of method returns base.method unchanged. Because
		// it is an override, any call that casts this to the base type and invokes method with an
		// InvocationCallback lands here through virtual dispatch first, and only then reaches the
		// parent implementation through base.
		[LineNumberTable(31), Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
		public override java.util.concurrent.CompletableFuture method(string str, javax.ws.rs.client.Entity e, javax.ws.rs.client.InvocationCallback ic)
		{
			return base.method(str, e, ic);
		}

		// The __n1929a4c93e4afb5a2155e69a overloads returning CompletableFuture are new virtual
		// members, not overrides. Each calls base.method with the same arguments in the same
		// order. For example, __n1929a4c93e4afb5a2155e69a("PUT", e, gt) returns exactly what
		// base.method("PUT", e, gt) returns.
		[LineNumberTable(31), Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
		public virtual java.util.concurrent.CompletableFuture __n1929a4c93e4afb5a2155e69a(string str, javax.ws.rs.client.Entity e, javax.ws.rs.core.GenericType gt)
		{
			return base.method(str, e, gt);
		}

		// This form takes a raw java.lang.Class for the response instead of a GenericType; the
		// class passes it through untouched, and the base overload decides how the response is
		// read.
		[LineNumberTable(31), Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
		public virtual java.util.concurrent.CompletableFuture __n1929a4c93e4afb5a2155e69a(string str, javax.ws.rs.client.Entity e, java.lang.Class c)
		{
			return base.method(str, e, c);
		}

		// With only a verb name and an entity, no response type reaches the base call, and this
		// member supplies no default of its own.
		[LineNumberTable(31), Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
		public virtual java.util.concurrent.CompletableFuture __n1929a4c93e4afb5a2155e69a(string str, javax.ws.rs.client.Entity e)
		{
			return base.method(str, e);
		}

		// This is an override like the three-argument callback form: the verb name and the
		// callback go to base.method with no entity in between.
		[LineNumberTable(31), Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
		public override java.util.concurrent.CompletableFuture method(string str, javax.ws.rs.client.InvocationCallback ic)
		{
			return base.method(str, ic);
		}

		[LineNumberTable(31), Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
		public virtual java.util.concurrent.CompletableFuture __n1929a4c93e4afb5a2155e69a(string str, javax.ws.rs.core.GenericType gt)
		{
			return base.method(str, gt);
		}

		// Class and GenericType overloads exist side by side here, so C# overload resolution picks
		// this one only when the second argument is statically a java.lang.Class.
		[LineNumberTable(31), Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
		public virtual java.util.concurrent.CompletableFuture __n1929a4c93e4afb5a2155e69a(string str, java.lang.Class c)
		{
			return base.method(str, c);
		}

		// The single-string form passes only the verb name; no entity, response type or callback
		// reaches the base call.
		[LineNumberTable(31), Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
		public virtual java.util.concurrent.CompletableFuture __n1929a4c93e4afb5a2155e69a(string str)
		{
			return base.method(str);
		}

		// The callback overloads of trace, options, head, delete, post, put and get all share this
		// shape. Each is an override that returns base.<verb>(...) as is, so whatever future the
		// parent produces, completed or failed, is what the caller receives.
		[LineNumberTable(31), Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
		public override java.util.concurrent.CompletableFuture trace(javax.ws.rs.client.InvocationCallback ic)
		{
			return base.trace(ic);
		}

		[LineNumberTable(31), Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
		public override java.util.concurrent.CompletableFuture options(javax.ws.rs.client.InvocationCallback ic)
		{
			return base.options(ic);
		}

		// head has only this callback form among the CompletableFuture overloads; the no-argument
		// head further down returns CompletionStage instead.
		[LineNumberTable(31), Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
		public override java.util.concurrent.CompletableFuture head(javax.ws.rs.client.InvocationCallback ic)
		{
			return base.head(ic);
		}

		[LineNumberTable(31), Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
		public override java.util.concurrent.CompletableFuture delete(javax.ws.rs.client.InvocationCallback ic)
		{
			return base.delete(ic);
		}

		// post and put take the entity first and the callback second, matching the base
		// signatures. Swapping them would no longer bind to these overrides.
		[LineNumberTable(31), Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
		public override java.util.concurrent.CompletableFuture post(javax.ws.rs.client.Entity e, javax.ws.rs.client.InvocationCallback ic)
		{
			return base.post(e, ic);
		}

		[LineNumberTable(31), Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
		public override java.util.concurrent.CompletableFuture put(javax.ws.rs.client.Entity e, javax.ws.rs.client.InvocationCallback ic)
		{
			return base.put(e, ic);
		}

		[LineNumberTable(31), Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
		public override java.util.concurrent.CompletableFuture get(javax.ws.rs.client.InvocationCallback ic)
		{
			return base.get(ic);
		}

		// From here the overloads return CompletionStage and carry EditorBrowsable(Never), which
		// hides them from IDE completion lists but leaves them callable. The method overloads in
		// this block return the base result without a cast, while the verb overloads further down
		// cast it explicitly.
		[EditorBrowsable(EditorBrowsableState.Never), LineNumberTable(31), Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
		public virtual java.util.concurrent.CompletionStage __n1929a4c93e4afb5a2155e69a(string str, javax.ws.rs.client.Entity e, javax.ws.rs.core.GenericType gt)
		{
			return base.method(str, e, gt);
		}

		[EditorBrowsable(EditorBrowsableState.Never), LineNumberTable(31), Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
		public virtual java.util.concurrent.CompletionStage __n1929a4c93e4afb5a2155e69a(string str, javax.ws.rs.client.Entity e, java.lang.Class c)
		{
			return base.method(str, e, c);
		}

		// The entity-only form still resolves through base.method. A null entity is passed on as
		// is, and any check happens in the parent.
		[EditorBrowsable(EditorBrowsableState.Never), LineNumberTable(31), Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
		public virtual java.util.concurrent.CompletionStage __n1929a4c93e4afb5a2155e69a(string str, javax.ws.rs.client.Entity e)
		{
			return base.method(str, e);
		}

		[EditorBrowsable(EditorBrowsableState.Never), LineNumberTable(31), Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
		public virtual java.util.concurrent.CompletionStage __n1929a4c93e4afb5a2155e69a(string str, javax.ws.rs.core.GenericType gt)
		{
			return base.method(str, gt);
		}

		[EditorBrowsable(EditorBrowsableState.Never), LineNumberTable(31), Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
		public virtual java.util.concurrent.CompletionStage __n1929a4c93e4afb5a2155e69a(string str, java.lang.Class c)
		{
			return base.method(str, c);
		}

		// The interface's method(string) reaches this overload; through it, a call like
		// method("GET") becomes base.method("GET").
		[EditorBrowsable(EditorBrowsableState.Never), LineNumberTable(31), Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
		public virtual java.util.concurrent.CompletionStage __n1929a4c93e4afb5a2155e69a(string str)
		{
			return base.method(str);
		}

		// The verb overloads cast the base result to CompletionStage. If the parent ever returned
		// an object that does not implement CompletionStage, the cast would throw at run time
		// instead of returning. By then the base call has already run.
		[EditorBrowsable(EditorBrowsableState.Never), LineNumberTable(31), Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
		public virtual java.util.concurrent.CompletionStage trace(javax.ws.rs.core.GenericType gt)
		{
			return (java.util.concurrent.CompletionStage)base.trace(gt);
		}

		[EditorBrowsable(EditorBrowsableState.Never), LineNumberTable(31), Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
		public virtual java.util.concurrent.CompletionStage trace(java.lang.Class c)
		{
			return (java.util.concurrent.CompletionStage)base.trace(c);
		}

		// The no-argument trace lets the base choose the response form; here, only the cast to
		// CompletionStage is added.
		[EditorBrowsable(EditorBrowsableState.Never), LineNumberTable(31), Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
		public virtual java.util.concurrent.CompletionStage trace()
		{
			return (java.util.concurrent.CompletionStage)base.trace();
		}

		// options follows the same three forms as trace: GenericType, Class and no argument. Each
		// form casts the inherited result in the same way.
		[EditorBrowsable(EditorBrowsableState.Never), LineNumberTable(31), Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
		public virtual java.util.concurrent.CompletionStage options(javax.ws.rs.core.GenericType gt)
		{
			return (java.util.concurrent.CompletionStage)base.options(gt);
		}

		[EditorBrowsable(EditorBrowsableState.Never), LineNumberTable(31), Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
		public virtual java.util.concurrent.CompletionStage options(java.lang.Class c)
		{
			return (java.util.concurrent.CompletionStage)base.options(c);
		}

		[EditorBrowsable(EditorBrowsableState.Never), LineNumberTable(31), Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
		public virtual java.util.concurrent.CompletionStage options()
		{
			return (java.util.concurrent.CompletionStage)base.options();
		}

		// head appears here only without arguments; no Class or GenericType head overload is
		// declared in this class.
		[EditorBrowsable(EditorBrowsableState.Never), LineNumberTable(31), Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
		public virtual java.util.concurrent.CompletionStage head()
		{
			return (java.util.concurrent.CompletionStage)base.head();
		}

		// The delete overloads mirror trace and options. The response type given as GenericType or
		// Class is forwarded, and the result is cast.
		[EditorBrowsable(EditorBrowsableState.Never), LineNumberTable(31), Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
		public virtual java.util.concurrent.CompletionStage delete(javax.ws.rs.core.GenericType gt)
		{
			return (java.util.concurrent.CompletionStage)base.delete(gt);
		}

		[EditorBrowsable(EditorBrowsableState.Never), LineNumberTable(31), Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
		public virtual java.util.concurrent.CompletionStage delete(java.lang.Class c)
		{
			return (java.util.concurrent.CompletionStage)base.delete(c);
		}

		[EditorBrowsable(EditorBrowsableState.Never), LineNumberTable(31), Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
		public virtual java.util.concurrent.CompletionStage delete()
		{
			return (java.util.concurrent.CompletionStage)base.delete();
		}

		// GenericType carries a response type with its type arguments, while the Class overload
		// below carries a raw class. Both are passed to base.post without change, together with
		// the entity.
		[EditorBrowsable(EditorBrowsableState.Never), LineNumberTable(31), Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
		public virtual java.util.concurrent.CompletionStage post(javax.ws.rs.client.Entity e, javax.ws.rs.core.GenericType gt)
		{
			return (java.util.concurrent.CompletionStage)base.post(e, gt);
		}

		[EditorBrowsable(EditorBrowsableState.Never), LineNumberTable(31), Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
		public virtual java.util.concurrent.CompletionStage post(javax.ws.rs.client.Entity e, java.lang.Class c)
		{
			return (java.util.concurrent.CompletionStage)base.post(e, c);
		}

		// This post(Entity) is declared virtual rather than override, so it starts its own slot. A
		// caller holding the object as an AbstractNonSyncInvoker reaches the inherited
		// post(Entity), not this method, and the casts in the stubs below rely on that.
		[EditorBrowsable(EditorBrowsableState.Never), LineNumberTable(31), Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
		public virtual java.util.concurrent.CompletionStage post(javax.ws.rs.client.Entity e)
		{
			return (java.util.concurrent.CompletionStage)base.post(e);
		}

		// The put overloads take the same entity-first parameter lists as post and differ only in
		// the base verb they call.
		[EditorBrowsable(EditorBrowsableState.Never), LineNumberTable(31), Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
		public virtual java.util.concurrent.CompletionStage put(javax.ws.rs.client.Entity e, javax.ws.rs.core.GenericType gt)
		{
			return (java.util.concurrent.CompletionStage)base.put(e, gt);
		}

		[EditorBrowsable(EditorBrowsableState.Never), LineNumberTable(31), Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
		public virtual java.util.concurrent.CompletionStage put(javax.ws.rs.client.Entity e, java.lang.Class c)
		{
			return (java.util.concurrent.CompletionStage)base.put(e, c);
		}

		[EditorBrowsable(EditorBrowsableState.Never), LineNumberTable(31), Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
		public virtual java.util.concurrent.CompletionStage put(javax.ws.rs.client.Entity e)
		{
			return (java.util.concurrent.CompletionStage)base.put(e);
		}

		// The get overloads close the CompletionStage block. As with the others, a base result
		// that is not a CompletionStage would make the cast throw.
		[EditorBrowsable(EditorBrowsableState.Never), LineNumberTable(31), Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
		public virtual java.util.concurrent.CompletionStage get(javax.ws.rs.core.GenericType gt)
		{
			return (java.util.concurrent.CompletionStage)base.get(gt);
		}

		[EditorBrowsable(EditorBrowsableState.Never), LineNumberTable(31), Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
		public virtual java.util.concurrent.CompletionStage get(java.lang.Class c)
		{
			return (java.util.concurrent.CompletionStage)base.get(c);
		}

		// The no-argument get returns the inherited get() cast to CompletionStage; no response
		// type is passed down.
		[EditorBrowsable(EditorBrowsableState.Never), LineNumberTable(31), Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
		public virtual java.util.concurrent.CompletionStage get()
		{
			return (java.util.concurrent.CompletionStage)base.get();
		}

		// The explicit CompletionStageRxInvoker.method implementations are what callers reach
		// through the interface. Each forwards to the __n1929a4c93e4afb5a2155e69a overload with
		// the same parameter list. For example, method("GET") on the interface goes to
		// __n1929a4c93e4afb5a2155e69a("GET") and then to base.method("GET").
		java.util.concurrent.CompletionStage javax.ws.rs.client.CompletionStageRxInvoker.method(string a)
		{
			return __n1929a4c93e4afb5a2155e69a(a);
		}

		// Passing a Class selects the Class overload of __n1929a4c93e4afb5a2155e69a, so the
		// response type travels down the chain unchanged.
		java.util.concurrent.CompletionStage javax.ws.rs.client.CompletionStageRxInvoker.method(string a, java.lang.Class b)
		{
			return __n1929a4c93e4afb5a2155e69a(a, b);
		}

		java.util.concurrent.CompletionStage javax.ws.rs.client.CompletionStageRxInvoker.method(string a, javax.ws.rs.core.GenericType b)
		{
			return __n1929a4c93e4afb5a2155e69a(a, b);
		}

		// An entity with no response type follows the same route: an interface call, then
		// __n1929a4c93e4afb5a2155e69a(a, b), then base.method(a, b).
		java.util.concurrent.CompletionStage javax.ws.rs.client.CompletionStageRxInvoker.method(string a, javax.ws.rs.client.Entity b)
		{
			return __n1929a4c93e4afb5a2155e69a(a, b);
		}

		java.util.concurrent.CompletionStage javax.ws.rs.client.CompletionStageRxInvoker.method(string a, javax.ws.rs.client.Entity b, java.lang.Class c)
		{
			return __n1929a4c93e4afb5a2155e69a(a, b, c);
		}

		// This is the fullest interface form, taking verb, entity and GenericType, and it forwards
		// all three in order.
		java.util.concurrent.CompletionStage javax.ws.rs.client.CompletionStageRxInvoker.method(string a, javax.ws.rs.client.Entity b, javax.ws.rs.core.GenericType c)
		{
			return __n1929a4c93e4afb5a2155e69a(a, b, c);
		}

		// These object-returning members reuse the name __n1929a4c93e4afb5a2155e69a but belong to
		// the interface, so they are reached only through an interface reference. They cast this
		// to JerseyInvocation.AsyncInvoker and call method, which binds to the overload visible on
		// that type, and they return its result as object.
		object javax.ws.rs.client.CompletionStageRxInvoker.__n1929a4c93e4afb5a2155e69a(string a, javax.ws.rs.client.Entity b, javax.ws.rs.core.GenericType c)
		{
			return ((JerseyInvocation.AsyncInvoker)this).method(a, b, c);
		}

		object javax.ws.rs.client.CompletionStageRxInvoker.__n1929a4c93e4afb5a2155e69a(string a, javax.ws.rs.client.Entity b, java.lang.Class c)
		{
			return ((JerseyInvocation.AsyncInvoker)this).method(a, b, c);
		}

		// The two-argument entity form casts and forwards in the same way; no response type is
		// added on this route.
		object javax.ws.rs.client.CompletionStageRxInvoker.__n1929a4c93e4afb5a2155e69a(string a, javax.ws.rs.client.Entity b)
		{
			return ((JerseyInvocation.AsyncInvoker)this).method(a, b);
		}

		object javax.ws.rs.client.CompletionStageRxInvoker.__n1929a4c93e4afb5a2155e69a(string a, javax.ws.rs.core.GenericType b)
		{
			return ((JerseyInvocation.AsyncInvoker)this).method(a, b);
		}

		object javax.ws.rs.client.CompletionStageRxInvoker.__n1929a4c93e4afb5a2155e69a(string a, java.lang.Class b)
		{
			return ((JerseyInvocation.AsyncInvoker)this).method(a, b);
		}

		// The single-string interface member ends in the inherited method(string) via the cast,
		// returning its result uncast as object.
		object javax.ws.rs.client.CompletionStageRxInvoker.__n1929a4c93e4afb5a2155e69a(string a)
		{
			return ((JerseyInvocation.AsyncInvoker)this).method(a);
		}

		// The __ncf6a917b0e37de7eec16157b members route the interface's trace forms to
		// AbstractNonSyncInvoker.trace. The result comes back as object with no cast, so callers
		// on this route get whatever the inherited trace produces.
		object javax.ws.rs.client.CompletionStageRxInvoker.__ncf6a917b0e37de7eec16157b(javax.ws.rs.core.GenericType a)
		{
			return ((AbstractNonSyncInvoker)this).trace(a);
		}

		object javax.ws.rs.client.CompletionStageRxInvoker.__ncf6a917b0e37de7eec16157b(java.lang.Class a)
		{
			return ((AbstractNonSyncInvoker)this).trace(a);
		}

		// The no-argument variant follows the same cast route with nothing to forward.
		object javax.ws.rs.client.CompletionStageRxInvoker.__ncf6a917b0e37de7eec16157b()
		{
			return ((AbstractNonSyncInvoker)this).trace();
		}

		// The __n45ed6a50b97298075594b74c members do the same for options, taking a GenericType, a
		// Class or no argument.
		object javax.ws.rs.client.CompletionStageRxInvoker.__n45ed6a50b97298075594b74c(javax.ws.rs.core.GenericType a)
		{
			return ((AbstractNonSyncInvoker)this).options(a);
		}

		object javax.ws.rs.client.CompletionStageRxInvoker.__n45ed6a50b97298075594b74c(java.lang.Class a)
		{
			return ((AbstractNonSyncInvoker)this).options(a);
		}

		object javax.ws.rs.client.CompletionStageRxInvoker.__n45ed6a50b97298075594b74c()
		{
			return ((AbstractNonSyncInvoker)this).options();
		}

		// head has a single interface member here, with no arguments, forwarded through the
		// AbstractNonSyncInvoker cast.
		object javax.ws.rs.client.CompletionStageRxInvoker.__nc4175385252b66f6e18c55b4()
		{
			return ((AbstractNonSyncInvoker)this).head();
		}

		// The __n97cb2c2825b8955ba88fe6c2 members forward the delete forms, each passing the
		// response type, if any, unchanged.
		object javax.ws.rs.client.CompletionStageRxInvoker.__n97cb2c2825b8955ba88fe6c2(javax.ws.rs.core.GenericType a)
		{
			return ((AbstractNonSyncInvoker)this).delete(a);
		}

		object javax.ws.rs.client.CompletionStageRxInvoker.__n97cb2c2825b8955ba88fe6c2(java.lang.Class a)
		{
			return ((AbstractNonSyncInvoker)this).delete(a);
		}

		object javax.ws.rs.client.CompletionStageRxInvoker.__n97cb2c2825b8955ba88fe6c2()
		{
			return ((AbstractNonSyncInvoker)this).delete();
		}

		// The __n691bf6fbb73fcf8ae21b5ad1 members forward post. The call on the
		// AbstractNonSyncInvoker cast binds to the inherited post, not to the CompletionStage post
		// declared virtual in this class.
		object javax.ws.rs.client.CompletionStageRxInvoker.__n691bf6fbb73fcf8ae21b5ad1(javax.ws.rs.client.Entity a, javax.ws.rs.core.GenericType b)
		{
			return ((AbstractNonSyncInvoker)this).post(a, b);
		}

		object javax.ws.rs.client.CompletionStageRxInvoker.__n691bf6fbb73fcf8ae21b5ad1(javax.ws.rs.client.Entity a, java.lang.Class b)
		{
			return ((AbstractNonSyncInvoker)this).post(a, b);
		}

		object javax.ws.rs.client.CompletionStageRxInvoker.__n691bf6fbb73fcf8ae21b5ad1(javax.ws.rs.client.Entity a)
		{
			return ((AbstractNonSyncInvoker)this).post(a);
		}

		// The __n7a70fb466388d671e91f5974 members forward put with the entity first, matching the
		// inherited signatures.
		object javax.ws.rs.client.CompletionStageRxInvoker.__n7a70fb466388d671e91f5974(javax.ws.rs.client.Entity a, javax.ws.rs.core.GenericType b)
		{
			return ((AbstractNonSyncInvoker)this).put(a, b);
		}

		object javax.ws.rs.client.CompletionStageRxInvoker.__n7a70fb466388d671e91f5974(javax.ws.rs.client.Entity a, java.lang.Class b)
		{
			return ((AbstractNonSyncInvoker)this).put(a, b);
		}

		object javax.ws.rs.client.CompletionStageRxInvoker.__n7a70fb466388d671e91f5974(javax.ws.rs.client.Entity a)
		{
			return ((AbstractNonSyncInvoker)this).put(a);
		}

		// The __ncd2833f1648ea169d246a9ca members forward get; like every member in this interface
		// block, they return object without a cast.
		object javax.ws.rs.client.CompletionStageRxInvoker.__ncd2833f1648ea169d246a9ca(javax.ws.rs.core.GenericType a)
		{
			return ((AbstractNonSyncInvoker)this).get(a);
		}

		object javax.ws.rs.client.CompletionStageRxInvoker.__ncd2833f1648ea169d246a9ca(java.lang.Class a)
		{
			return ((AbstractNonSyncInvoker)this).get(a);
		}

		object javax.ws.rs.client.CompletionStageRxInvoker.__ncd2833f1648ea169d246a9ca()
		{
			return ((AbstractNonSyncInvoker)this).get();
		}

		// From here the members come in pairs. NameSig gives the public one the Java name and
		// descriptor it answers to, here method(String, Entity, InvocationCallback) returning
		// Future. HideFromJava with Reflection, StackWalk and StackTrace keeps it out of Java
		// reflection results and stack traces. The public stub calls through a cast, so virtual
		// dispatch applies and the override of method in this class runs first.
		[NameSig("<accessstub>0|method", "(Ljava.lang.String;Ljavax.ws.rs.client.Entity;Ljavax.ws.rs.client.InvocationCallback;)Ljava.util.concurrent.Future;"), HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public java.util.concurrent.Future __n1929a4c93e4afb5a2155e69a(string a, javax.ws.rs.client.Entity b, javax.ws.rs.client.InvocationCallback c)
		{
			return ((JerseyInvocation.AsyncInvoker)this).method(a, b, c);
		}

		// This is the partner of the stub above. base.method is a non-virtual call, so the
		// parent's method runs even where this class or a subclass overrides it. A plain
		// HideFromJava keeps the member out of the Java view.
		[HideFromJava]
		protected internal java.util.concurrent.Future bapj(string a, javax.ws.rs.client.Entity b, javax.ws.rs.client.InvocationCallback c)
		{
			return base.method(a, b, c);
		}

		// This pair covers an Entity plus a GenericType with a Future result. This class declares
		// no override for the overload, so both members reach the same parent code. They diverge
		// only if a subclass overrides it: the cast call would then reach that override, and the
		// base call would not.
		[NameSig("<accessstub>1|method", "(Ljava.lang.String;Ljavax.ws.rs.client.Entity;Ljavax.ws.rs.core.GenericType;)Ljava.util.concurrent.Future;"), HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public java.util.concurrent.Future btje(string a, javax.ws.rs.client.Entity b, javax.ws.rs.core.GenericType c)
		{
			return ((JerseyInvocation.AsyncInvoker)this).method(a, b, c);
		}

		[HideFromJava]
		protected internal java.util.concurrent.Future bapk(string a, javax.ws.rs.client.Entity b, javax.ws.rs.core.GenericType c)
		{
			return base.method(a, b, c);
		}

		// The raw-Class variant keeps the same pairing, with btjg calling through the cast and
		// bapl calling base directly.
		[NameSig("<accessstub>2|method", "(Ljava.lang.String;Ljavax.ws.rs.client.Entity;Ljava.lang.Class;)Ljava.util.concurrent.Future;"), HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public java.util.concurrent.Future btjg(string a, javax.ws.rs.client.Entity b, java.lang.Class c)
		{
			return ((JerseyInvocation.AsyncInvoker)this).method(a, b, c);
		}

		[HideFromJava]
		protected internal java.util.concurrent.Future bapl(string a, javax.ws.rs.client.Entity b, java.lang.Class c)
		{
			return base.method(a, b, c);
		}

		// The entity-only pair forwards just the verb name and entity, and both members return
		// Future.
		[NameSig("<accessstub>3|method", "(Ljava.lang.String;Ljavax.ws.rs.client.Entity;)Ljava.util.concurrent.Future;"), HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public java.util.concurrent.Future btji(string a, javax.ws.rs.client.Entity b)
		{
			return ((JerseyInvocation.AsyncInvoker)this).method(a, b);
		}

		[HideFromJava]
		protected internal java.util.concurrent.Future bapm(string a, javax.ws.rs.client.Entity b)
		{
			return base.method(a, b);
		}

		// For method(String, InvocationCallback), the cast call lands on the override in this
		// class, which itself calls base.method. Both members of this pair therefore reach the
		// parent's code, the public one by one extra hop.
		[NameSig("<accessstub>4|method", "(Ljava.lang.String;Ljavax.ws.rs.client.InvocationCallback;)Ljava.util.concurrent.Future;"), HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public java.util.concurrent.Future __n1929a4c93e4afb5a2155e69a(string a, javax.ws.rs.client.InvocationCallback b)
		{
			return ((JerseyInvocation.AsyncInvoker)this).method(a, b);
		}

		[HideFromJava]
		protected internal java.util.concurrent.Future bapn(string a, javax.ws.rs.client.InvocationCallback b)
		{
			return base.method(a, b);
		}

		// The GenericType-only pair carries a response type with no entity and no callback.
		[NameSig("<accessstub>5|method", "(Ljava.lang.String;Ljavax.ws.rs.core.GenericType;)Ljava.util.concurrent.Future;"), HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public java.util.concurrent.Future btjk(string a, javax.ws.rs.core.GenericType b)
		{
			return ((JerseyInvocation.AsyncInvoker)this).method(a, b);
		}

		[HideFromJava]
		protected internal java.util.concurrent.Future bapo(string a, javax.ws.rs.core.GenericType b)
		{
			return base.method(a, b);
		}

		[NameSig("<accessstub>6|method", "(Ljava.lang.String;Ljava.lang.Class;)Ljava.util.concurrent.Future;"), HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public java.util.concurrent.Future btjm(string a, java.lang.Class b)
		{
			return ((JerseyInvocation.AsyncInvoker)this).method(a, b);
		}

		[HideFromJava]
		protected internal java.util.concurrent.Future bapp(string a, java.lang.Class b)
		{
			return base.method(a, b);
		}

		// The single-string pair is the smallest: the verb name is the only argument, on both the
		// cast route and the base route.
		[NameSig("<accessstub>7|method", "(Ljava.lang.String;)Ljava.util.concurrent.Future;"), HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public java.util.concurrent.Future btjo(string a)
		{
			return ((JerseyInvocation.AsyncInvoker)this).method(a);
		}

		[HideFromJava]
		protected internal java.util.concurrent.Future bapq(string a)
		{
			return base.method(a);
		}

		// The next group keeps the same argument lists, but its NameSig descriptors declare
		// java.lang.Object as the result, so these stubs return object. The calls themselves use
		// the same cast-then-method pattern as the Future group.
		[NameSig("<accessstub>8|method", "(Ljava.lang.String;Ljavax.ws.rs.client.Entity;Ljavax.ws.rs.core.GenericType;)Ljava.lang.Object;"), HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public object btjf(string a, javax.ws.rs.client.Entity b, javax.ws.rs.core.GenericType c)
		{
			return ((JerseyInvocation.AsyncInvoker)this).method(a, b, c);
		}

		// The base call here reaches the parent's method(String, Entity, GenericType) and returns
		// its result as object.
		[HideFromJava]
		protected internal object bapr(string a, javax.ws.rs.client.Entity b, javax.ws.rs.core.GenericType c)
		{
			return base.method(a, b, c);
		}

		// This object-returning pair takes a raw Class response type; btjh and baps differ only in
		// whether virtual dispatch applies.
		[NameSig("<accessstub>9|method", "(Ljava.lang.String;Ljavax.ws.rs.client.Entity;Ljava.lang.Class;)Ljava.lang.Object;"), HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public object btjh(string a, javax.ws.rs.client.Entity b, java.lang.Class c)
		{
			return ((JerseyInvocation.AsyncInvoker)this).method(a, b, c);
		}

		[HideFromJava]
		protected internal object baps(string a, javax.ws.rs.client.Entity b, java.lang.Class c)
		{
			return base.method(a, b, c);
		}

		// The entity-only object pair passes the verb name and entity.
		[NameSig("<accessstub>10|method", "(Ljava.lang.String;Ljavax.ws.rs.client.Entity;)Ljava.lang.Object;"), HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public object btjj(string a, javax.ws.rs.client.Entity b)
		{
			return ((JerseyInvocation.AsyncInvoker)this).method(a, b);
		}

		[HideFromJava]
		protected internal object bapt(string a, javax.ws.rs.client.Entity b)
		{
			return base.method(a, b);
		}

		[NameSig("<accessstub>11|method", "(Ljava.lang.String;Ljavax.ws.rs.core.GenericType;)Ljava.lang.Object;"), HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public object btjl(string a, javax.ws.rs.core.GenericType b)
		{
			return ((JerseyInvocation.AsyncInvoker)this).method(a, b);
		}

		[HideFromJava]
		protected internal object bapu(string a, javax.ws.rs.core.GenericType b)
		{
			return base.method(a, b);
		}

		// The Class-only object pair passes the verb name and response class, with no entity.
		[NameSig("<accessstub>12|method", "(Ljava.lang.String;Ljava.lang.Class;)Ljava.lang.Object;"), HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public object btjn(string a, java.lang.Class b)
		{
			return ((JerseyInvocation.AsyncInvoker)this).method(a, b);
		}

		[HideFromJava]
		protected internal object bapv(string a, java.lang.Class b)
		{
			return base.method(a, b);
		}

		// The single-string object pair closes the method group; both members take only the verb
		// name.
		[NameSig("<accessstub>13|method", "(Ljava.lang.String;)Ljava.lang.Object;"), HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public object btjp(string a)
		{
			return ((JerseyInvocation.AsyncInvoker)this).method(a);
		}

		[HideFromJava]
		protected internal object bapw(string a)
		{
			return base.method(a);
		}

		// For the verbs, the casts switch to CompletableFutureAsyncInvoker, a type in the base
		// chain, and the Java result is Future. trace(InvocationCallback) is overridden in this
		// class, so this stub reaches that override, which in turn returns base.trace(a).
		[NameSig("<accessstub>14|trace", "(Ljavax.ws.rs.client.InvocationCallback;)Ljava.util.concurrent.Future;"), HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public java.util.concurrent.Future bapx(javax.ws.rs.client.InvocationCallback a)
		{
			return ((CompletableFutureAsyncInvoker)this).trace(a);
		}

		// This non-virtual counterpart goes straight to the inherited trace(InvocationCallback),
		// bypassing the override in this class.
		[HideFromJava]
		protected internal java.util.concurrent.Future bapy(javax.ws.rs.client.InvocationCallback a)
		{
			return base.trace(a);
		}

		// Several public stubs share the name bapx and differ only by parameter types, so C#
		// overload resolution picks the one matching the argument. Their protected partners each
		// have a distinct name.
		[NameSig("<accessstub>15|trace", "(Ljavax.ws.rs.core.GenericType;)Ljava.util.concurrent.Future;"), HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public java.util.concurrent.Future bapx(javax.ws.rs.core.GenericType a)
		{
			return ((CompletableFutureAsyncInvoker)this).trace(a);
		}

		[HideFromJava]
		protected internal java.util.concurrent.Future bapz(javax.ws.rs.core.GenericType a)
		{
			return base.trace(a);
		}

		[NameSig("<accessstub>16|trace", "(Ljava.lang.Class;)Ljava.util.concurrent.Future;"), HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public java.util.concurrent.Future bapx(java.lang.Class a)
		{
			return ((CompletableFutureAsyncInvoker)this).trace(a);
		}

		[HideFromJava]
		protected internal java.util.concurrent.Future baqa(java.lang.Class a)
		{
			return base.trace(a);
		}

		// The no-argument trace pair has nothing to forward; only the dispatch route differs
		// between bapx() and baqb().
		[NameSig("<accessstub>17|trace", "()Ljava.util.concurrent.Future;"), HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public java.util.concurrent.Future bapx()
		{
			return ((CompletableFutureAsyncInvoker)this).trace();
		}

		[HideFromJava]
		protected internal java.util.concurrent.Future baqb()
		{
			return base.trace();
		}

		// The options stubs share the name baqc and repeat the trace pattern. The callback form
		// reaches the override in this class first.
		[NameSig("<accessstub>18|options", "(Ljavax.ws.rs.client.InvocationCallback;)Ljava.util.concurrent.Future;"), HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public java.util.concurrent.Future baqc(javax.ws.rs.client.InvocationCallback a)
		{
			return ((CompletableFutureAsyncInvoker)this).options(a);
		}

		[HideFromJava]
		protected internal java.util.concurrent.Future baqd(javax.ws.rs.client.InvocationCallback a)
		{
			return base.options(a);
		}

		[NameSig("<accessstub>19|options", "(Ljavax.ws.rs.core.GenericType;)Ljava.util.concurrent.Future;"), HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public java.util.concurrent.Future baqc(javax.ws.rs.core.GenericType a)
		{
			return ((CompletableFutureAsyncInvoker)this).options(a);
		}

		[HideFromJava]
		protected internal java.util.concurrent.Future baqe(javax.ws.rs.core.GenericType a)
		{
			return base.options(a);
		}

		[NameSig("<accessstub>20|options", "(Ljava.lang.Class;)Ljava.util.concurrent.Future;"), HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public java.util.concurrent.Future baqc(java.lang.Class a)
		{
			return ((CompletableFutureAsyncInvoker)this).options(a);
		}

		[HideFromJava]
		protected internal java.util.concurrent.Future baqf(java.lang.Class a)
		{
			return base.options(a);
		}

		// With no argument, baqc() casts and calls options(), while baqg() calls base.options().
		[NameSig("<accessstub>21|options", "()Ljava.util.concurrent.Future;"), HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public java.util.concurrent.Future baqc()
		{
			return ((CompletableFutureAsyncInvoker)this).options();
		}

		[HideFromJava]
		protected internal java.util.concurrent.Future baqg()
		{
			return base.options();
		}

		// head has two Future pairs: one with a callback, which passes through the override here,
		// and one without arguments.
		[NameSig("<accessstub>22|head", "(Ljavax.ws.rs.client.InvocationCallback;)Ljava.util.concurrent.Future;"), HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public java.util.concurrent.Future baqh(javax.ws.rs.client.InvocationCallback a)
		{
			return ((CompletableFutureAsyncInvoker)this).head(a);
		}

		[HideFromJava]
		protected internal java.util.concurrent.Future baqi(javax.ws.rs.client.InvocationCallback a)
		{
			return base.head(a);
		}

		[NameSig("<accessstub>23|head", "()Ljava.util.concurrent.Future;"), HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public java.util.concurrent.Future baqh()
		{
			return ((CompletableFutureAsyncInvoker)this).head();
		}

		[HideFromJava]
		protected internal java.util.concurrent.Future baqj()
		{
			return base.head();
		}

		// The delete stubs share the name baqk and cover callback, GenericType, Class and
		// no-argument forms.
		[NameSig("<accessstub>24|delete", "(Ljavax.ws.rs.client.InvocationCallback;)Ljava.util.concurrent.Future;"), HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public java.util.concurrent.Future baqk(javax.ws.rs.client.InvocationCallback a)
		{
			return ((CompletableFutureAsyncInvoker)this).delete(a);
		}

		[HideFromJava]
		protected internal java.util.concurrent.Future baql(javax.ws.rs.client.InvocationCallback a)
		{
			return base.delete(a);
		}

		[NameSig("<accessstub>25|delete", "(Ljavax.ws.rs.core.GenericType;)Ljava.util.concurrent.Future;"), HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public java.util.concurrent.Future baqk(javax.ws.rs.core.GenericType a)
		{
			return ((CompletableFutureAsyncInvoker)this).delete(a);
		}

		[HideFromJava]
		protected internal java.util.concurrent.Future baqm(javax.ws.rs.core.GenericType a)
		{
			return base.delete(a);
		}

		[NameSig("<accessstub>26|delete", "(Ljava.lang.Class;)Ljava.util.concurrent.Future;"), HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public java.util.concurrent.Future baqk(java.lang.Class a)
		{
			return ((CompletableFutureAsyncInvoker)this).delete(a);
		}

		[HideFromJava]
		protected internal java.util.concurrent.Future baqn(java.lang.Class a)
		{
			return base.delete(a);
		}

		// In the no-argument delete pair, baqk() goes through the cast and baqo() through base.
		[NameSig("<accessstub>27|delete", "()Ljava.util.concurrent.Future;"), HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public java.util.concurrent.Future baqk()
		{
			return ((CompletableFutureAsyncInvoker)this).delete();
		}

		[HideFromJava]
		protected internal java.util.concurrent.Future baqo()
		{
			return base.delete();
		}

		// The post stubs share the name baqp. Each takes the entity first, and the callback form
		// reaches the override in this class before the parent.
		[NameSig("<accessstub>28|post", "(Ljavax.ws.rs.client.Entity;Ljavax.ws.rs.client.InvocationCallback;)Ljava.util.concurrent.Future;"), HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public java.util.concurrent.Future baqp(javax.ws.rs.client.Entity a, javax.ws.rs.client.InvocationCallback b)
		{
			return ((CompletableFutureAsyncInvoker)this).post(a, b);
		}

		[HideFromJava]
		protected internal java.util.concurrent.Future baqq(javax.ws.rs.client.Entity a, javax.ws.rs.client.InvocationCallback b)
		{
			return base.post(a, b);
		}

		[NameSig("<accessstub>29|post", "(Ljavax.ws.rs.client.Entity;Ljavax.ws.rs.core.GenericType;)Ljava.util.concurrent.Future;"), HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public java.util.concurrent.Future baqp(javax.ws.rs.client.Entity a, javax.ws.rs.core.GenericType b)
		{
			return ((CompletableFutureAsyncInvoker)this).post(a, b);
		}

		[HideFromJava]
		protected internal java.util.concurrent.Future baqr(javax.ws.rs.client.Entity a, javax.ws.rs.core.GenericType b)
		{
			return base.post(a, b);
		}

		[NameSig("<accessstub>30|post", "(Ljavax.ws.rs.client.Entity;Ljava.lang.Class;)Ljava.util.concurrent.Future;"), HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public java.util.concurrent.Future baqp(javax.ws.rs.client.Entity a, java.lang.Class b)
		{
			return ((CompletableFutureAsyncInvoker)this).post(a, b);
		}

		[HideFromJava]
		protected internal java.util.concurrent.Future baqs(javax.ws.rs.client.Entity a, java.lang.Class b)
		{
			return base.post(a, b);
		}

		// The entity-only post pair forwards just the entity; any response type is left to the
		// base overload.
		[NameSig("<accessstub>31|post", "(Ljavax.ws.rs.client.Entity;)Ljava.util.concurrent.Future;"), HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public java.util.concurrent.Future baqp(javax.ws.rs.client.Entity a)
		{
			return ((CompletableFutureAsyncInvoker)this).post(a);
		}

		[HideFromJava]
		protected internal java.util.concurrent.Future baqt(javax.ws.rs.client.Entity a)
		{
			return base.post(a);
		}

		// The put stubs share the name baqu and mirror the post stubs argument for argument.
		[NameSig("<accessstub>32|put", "(Ljavax.ws.rs.client.Entity;Ljavax.ws.rs.client.InvocationCallback;)Ljava.util.concurrent.Future;"), HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public java.util.concurrent.Future baqu(javax.ws.rs.client.Entity a, javax.ws.rs.client.InvocationCallback b)
		{
			return ((CompletableFutureAsyncInvoker)this).put(a, b);
		}

		[HideFromJava]
		protected internal java.util.concurrent.Future baqv(javax.ws.rs.client.Entity a, javax.ws.rs.client.InvocationCallback b)
		{
			return base.put(a, b);
		}

		[NameSig("<accessstub>33|put", "(Ljavax.ws.rs.client.Entity;Ljavax.ws.rs.core.GenericType;)Ljava.util.concurrent.Future;"), HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public java.util.concurrent.Future baqu(javax.ws.rs.client.Entity a, javax.ws.rs.core.GenericType b)
		{
			return ((CompletableFutureAsyncInvoker)this).put(a, b);
		}

		[HideFromJava]
		protected internal java.util.concurrent.Future baqw(javax.ws.rs.client.Entity a, javax.ws.rs.core.GenericType b)
		{
			return base.put(a, b);
		}

		[NameSig("<accessstub>34|put", "(Ljavax.ws.rs.client.Entity;Ljava.lang.Class;)Ljava.util.concurrent.Future;"), HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public java.util.concurrent.Future baqu(javax.ws.rs.client.Entity a, java.lang.Class b)
		{
			return ((CompletableFutureAsyncInvoker)this).put(a, b);
		}

		[HideFromJava]
		protected internal java.util.concurrent.Future baqx(javax.ws.rs.client.Entity a, java.lang.Class b)
		{
			return base.put(a, b);
		}

		[NameSig("<accessstub>35|put", "(Ljavax.ws.rs.client.Entity;)Ljava.util.concurrent.Future;"), HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public java.util.concurrent.Future baqu(javax.ws.rs.client.Entity a)
		{
			return ((CompletableFutureAsyncInvoker)this).put(a);
		}

		[HideFromJava]
		protected internal java.util.concurrent.Future baqy(javax.ws.rs.client.Entity a)
		{
			return base.put(a);
		}

		// The get stubs share the name baqz. The callback form passes through the get override
		// here, and the others bind to the inherited overloads.
		[NameSig("<accessstub>36|get", "(Ljavax.ws.rs.client.InvocationCallback;)Ljava.util.concurrent.Future;"), HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public java.util.concurrent.Future baqz(javax.ws.rs.client.InvocationCallback a)
		{
			return ((CompletableFutureAsyncInvoker)this).get(a);
		}

		[HideFromJava]
		protected internal java.util.concurrent.Future bara(javax.ws.rs.client.InvocationCallback a)
		{
			return base.get(a);
		}

		[NameSig("<accessstub>37|get", "(Ljavax.ws.rs.core.GenericType;)Ljava.util.concurrent.Future;"), HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public java.util.concurrent.Future baqz(javax.ws.rs.core.GenericType a)
		{
			return ((CompletableFutureAsyncInvoker)this).get(a);
		}

		[HideFromJava]
		protected internal java.util.concurrent.Future barb(javax.ws.rs.core.GenericType a)
		{
			return base.get(a);
		}

		[NameSig("<accessstub>38|get", "(Ljava.lang.Class;)Ljava.util.concurrent.Future;"), HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public java.util.concurrent.Future baqz(java.lang.Class a)
		{
			return ((CompletableFutureAsyncInvoker)this).get(a);
		}

		[HideFromJava]
		protected internal java.util.concurrent.Future barc(java.lang.Class a)
		{
			return base.get(a);
		}

		// The no-argument get pair ends the Future group.
		[NameSig("<accessstub>39|get", "()Ljava.util.concurrent.Future;"), HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public java.util.concurrent.Future baqz()
		{
			return ((CompletableFutureAsyncInvoker)this).get();
		}

		[HideFromJava]
		protected internal java.util.concurrent.Future bard()
		{
			return base.get();
		}

		// The last group declares java.lang.Object results in NameSig and casts to
		// AbstractNonSyncInvoker. It matches the object-returning interface members above, but
		// these are public methods with their own distinct names.
		[NameSig("<accessstub>40|get", "()Ljava.lang.Object;"), HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public object btki()
		{
			return ((AbstractNonSyncInvoker)this).get();
		}

		// bare calls base.get() directly, so a get() override in a subclass is skipped, whereas
		// btki would reach it.
		[HideFromJava]
		protected internal object bare()
		{
			return base.get();
		}

		[NameSig("<accessstub>41|get", "(Ljava.lang.Class;)Ljava.lang.Object;"), HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public object btkh(java.lang.Class a)
		{
			return ((AbstractNonSyncInvoker)this).get(a);
		}

		[HideFromJava]
		protected internal object barf(java.lang.Class a)
		{
			return base.get(a);
		}

		[NameSig("<accessstub>42|get", "(Ljavax.ws.rs.core.GenericType;)Ljava.lang.Object;"), HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public object btkg(javax.ws.rs.core.GenericType a)
		{
			return ((AbstractNonSyncInvoker)this).get(a);
		}

		[HideFromJava]
		protected internal object barg(javax.ws.rs.core.GenericType a)
		{
			return base.get(a);
		}

		// The put object pairs list entity-only first, then Class, then GenericType, each
		// forwarding the entity unchanged.
		[NameSig("<accessstub>43|put", "(Ljavax.ws.rs.client.Entity;)Ljava.lang.Object;"), HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public object btkf(javax.ws.rs.client.Entity a)
		{
			return ((AbstractNonSyncInvoker)this).put(a);
		}

		[HideFromJava]
		protected internal object barh(javax.ws.rs.client.Entity a)
		{
			return base.put(a);
		}

		[NameSig("<accessstub>44|put", "(Ljavax.ws.rs.client.Entity;Ljava.lang.Class;)Ljava.lang.Object;"), HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public object btke(javax.ws.rs.client.Entity a, java.lang.Class b)
		{
			return ((AbstractNonSyncInvoker)this).put(a, b);
		}

		[HideFromJava]
		protected internal object bari(javax.ws.rs.client.Entity a, java.lang.Class b)
		{
			return base.put(a, b);
		}

		[NameSig("<accessstub>45|put", "(Ljavax.ws.rs.client.Entity;Ljavax.ws.rs.core.GenericType;)Ljava.lang.Object;"), HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public object btkd(javax.ws.rs.client.Entity a, javax.ws.rs.core.GenericType b)
		{
			return ((AbstractNonSyncInvoker)this).put(a, b);
		}

		[HideFromJava]
		protected internal object barj(javax.ws.rs.client.Entity a, javax.ws.rs.core.GenericType b)
		{
			return base.put(a, b);
		}

		// The post object pairs follow the same order as put. The cast call binds to the inherited
		// post, not to the CompletionStage post declared virtual in this class.
		[NameSig("<accessstub>46|post", "(Ljavax.ws.rs.client.Entity;)Ljava.lang.Object;"), HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public object btkc(javax.ws.rs.client.Entity a)
		{
			return ((AbstractNonSyncInvoker)this).post(a);
		}

		[HideFromJava]
		protected internal object bark(javax.ws.rs.client.Entity a)
		{
			return base.post(a);
		}

		[NameSig("<accessstub>47|post", "(Ljavax.ws.rs.client.Entity;Ljava.lang.Class;)Ljava.lang.Object;"), HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public object btkb(javax.ws.rs.client.Entity a, java.lang.Class b)
		{
			return ((AbstractNonSyncInvoker)this).post(a, b);
		}

		[HideFromJava]
		protected internal object barl(javax.ws.rs.client.Entity a, java.lang.Class b)
		{
			return base.post(a, b);
		}

		[NameSig("<accessstub>48|post", "(Ljavax.ws.rs.client.Entity;Ljavax.ws.rs.core.GenericType;)Ljava.lang.Object;"), HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public object btka(javax.ws.rs.client.Entity a, javax.ws.rs.core.GenericType b)
		{
			return ((AbstractNonSyncInvoker)this).post(a, b);
		}

		[HideFromJava]
		protected internal object barm(javax.ws.rs.client.Entity a, javax.ws.rs.core.GenericType b)
		{
			return base.post(a, b);
		}

		// The delete object pairs take no argument, a Class or a GenericType.
		[NameSig("<accessstub>49|delete", "()Ljava.lang.Object;"), HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public object btjz()
		{
			return ((AbstractNonSyncInvoker)this).delete();
		}

		[HideFromJava]
		protected internal object barn()
		{
			return base.delete();
		}

		[NameSig("<accessstub>50|delete", "(Ljava.lang.Class;)Ljava.lang.Object;"), HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public object btjy(java.lang.Class a)
		{
			return ((AbstractNonSyncInvoker)this).delete(a);
		}

		[HideFromJava]
		protected internal object baro(java.lang.Class a)
		{
			return base.delete(a);
		}

		[NameSig("<accessstub>51|delete", "(Ljavax.ws.rs.core.GenericType;)Ljava.lang.Object;"), HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public object btjx(javax.ws.rs.core.GenericType a)
		{
			return ((AbstractNonSyncInvoker)this).delete(a);
		}

		[HideFromJava]
		protected internal object barp(javax.ws.rs.core.GenericType a)
		{
			return base.delete(a);
		}

		// head has a single object pair, with no arguments.
		[NameSig("<accessstub>52|head", "()Ljava.lang.Object;"), HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public object btjw()
		{
			return ((AbstractNonSyncInvoker)this).head();
		}

		[HideFromJava]
		protected internal object barq()
		{
			return base.head();
		}

		// The options object pairs take no argument, a Class or a GenericType, in that order.
		[NameSig("<accessstub>53|options", "()Ljava.lang.Object;"), HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public object btjv()
		{
			return ((AbstractNonSyncInvoker)this).options();
		}

		[HideFromJava]
		protected internal object bars()
		{
			return base.options();
		}

		[NameSig("<accessstub>54|options", "(Ljava.lang.Class;)Ljava.lang.Object;"), HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public object btju(java.lang.Class a)
		{
			return ((AbstractNonSyncInvoker)this).options(a);
		}

		[HideFromJava]
		protected internal object bart(java.lang.Class a)
		{
			return base.options(a);
		}

		[NameSig("<accessstub>55|options", "(Ljavax.ws.rs.core.GenericType;)Ljava.lang.Object;"), HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public object btjt(javax.ws.rs.core.GenericType a)
		{
			return ((AbstractNonSyncInvoker)this).options(a);
		}

		[HideFromJava]
		protected internal object baru(javax.ws.rs.core.GenericType a)
		{
			return base.options(a);
		}

		// The trace object pairs end the class. As elsewhere, the public member dispatches
		// virtually through the AbstractNonSyncInvoker cast, and the protected internal member
		// calls base.trace directly.
		[NameSig("<accessstub>56|trace", "()Ljava.lang.Object;"), HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public object btjs()
		{
			return ((AbstractNonSyncInvoker)this).trace();
		}

		[HideFromJava]
		protected internal object barv()
		{
			return base.trace();
		}

		[NameSig("<accessstub>57|trace", "(Ljava.lang.Class;)Ljava.lang.Object;"), HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public object btjr(java.lang.Class a)
		{
			return ((AbstractNonSyncInvoker)this).trace(a);
		}

		[HideFromJava]
		protected internal object barw(java.lang.Class a)
		{
			return base.trace(a);
		}

		[NameSig("<accessstub>58|trace", "(Ljavax.ws.rs.core.GenericType;)Ljava.lang.Object;"), HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public object btjq(javax.ws.rs.core.GenericType a)
		{
			return ((AbstractNonSyncInvoker)this).trace(a);
		}

		// barx hands the GenericType to the inherited trace and returns its result as object.
		[HideFromJava]
		protected internal object barx(javax.ws.rs.core.GenericType a)
		{
			return base.trace(a);
		}
	}
}
