/*
 * Adapts calls on a PathsImpl into java.util.function.Function objects that can be handed to code
 * expecting a Java function. Each adapter's apply casts its single argument and forwards it to a
 * PathsImpl method. Response adapters take a ResponseBase and call static PathsImpl methods.
 * Context adapters store an owner PathsImpl and other arguments when they are built, then supply
 * the Context passed to apply as the last argument of an instance call on that owner. Stateless
 * adapters share one instance; stateful ones are created per call.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;

namespace com.azure.storage.file.datalake.implementation
{
	public sealed partial class PathsImpl : global::java.lang.Object
	{
		private sealed partial class kcn : global::java.util.function.Function
		{
			/// <summary>
			/// The argument is cast to ResponseBase before being forwarded, so a non-null argument
			/// of another type throws InvalidCastException and the static method is not reached; a
			/// null argument is forwarded as null.
			/// </summary>
			[HideFromJava]
			public object apply(object response)
			{
				return PathsImpl.afug((global::com.azure.core.http.rest.ResponseBase)response);
			}
		}
		[SpecialName]
		private sealed class kco : global::java.util.function.Function
		{
			/// <summary>
			/// The PathsImpl whose instance method apply invokes, so the call runs against the
			/// object captured at construction rather than any other.
			/// </summary>
			private readonly global::com.azure.storage.file.datalake.implementation.PathsImpl owner;
			private readonly global::com.azure.storage.file.datalake.implementation.models.PathExpiryOptions expiryOptions;
			private readonly global::java.lang.Integer timeout;
			/// <summary>
			/// Both strings are forwarded in the order they were captured, so swapping them at
			/// construction swaps them in the call.
			/// </summary>
			private readonly string firstValue;
			private readonly string secondValue;
			internal kco(global::com.azure.storage.file.datalake.implementation.PathsImpl owner, global::com.azure.storage.file.datalake.implementation.models.PathExpiryOptions expiryOptions, global::java.lang.Integer timeout, string firstValue, string secondValue)
			{
				this.owner = owner;
				this.expiryOptions = expiryOptions;
				this.timeout = timeout;
				this.firstValue = firstValue;
				this.secondValue = secondValue;
			}
			/// <summary>
			/// Each call builds a new adapter, so the options, timeout and strings are fixed when
			/// the adapter is created, not when it is applied.
			/// </summary>
			internal static global::java.util.function.Function brae(global::com.azure.storage.file.datalake.implementation.PathsImpl owner, global::com.azure.storage.file.datalake.implementation.models.PathExpiryOptions expiryOptions, global::java.lang.Integer timeout, string firstValue, string secondValue)
			{
				return (global::java.util.function.Function)(object)new global::com.azure.storage.file.datalake.implementation.PathsImpl.kco(owner, expiryOptions, timeout, firstValue, secondValue);
			}
			/// <summary>
			/// Only the Context comes from the caller of apply; every other argument was captured
			/// earlier. A non-null argument that is not a Context fails the cast.
			/// </summary>
			[HideFromJava]
			public object apply(object context)
			{
				return owner.afuh(expiryOptions, timeout, firstValue, secondValue, (global::com.azure.core.util.Context)context);
			}
		}
		[SpecialName]
		private sealed class kcp : global::java.util.function.Function
		{
			private readonly global::com.azure.storage.file.datalake.implementation.PathsImpl owner;
			private readonly global::java.lang.Integer timeout;
			private readonly string firstValue;
			private readonly string secondValue;
			internal kcp(global::com.azure.storage.file.datalake.implementation.PathsImpl owner, global::java.lang.Integer timeout, string firstValue, string secondValue)
			{
				this.owner = owner;
				this.timeout = timeout;
				this.firstValue = firstValue;
				this.secondValue = secondValue;
			}
			/// <summary>
			/// Same pattern as brae without the options argument: a fresh adapter whose four values
			/// are captured now and used later by apply.
			/// </summary>
			internal static global::java.util.function.Function braj(global::com.azure.storage.file.datalake.implementation.PathsImpl owner, global::java.lang.Integer timeout, string firstValue, string secondValue)
			{
				return (global::java.util.function.Function)(object)new global::com.azure.storage.file.datalake.implementation.PathsImpl.kcp(owner, timeout, firstValue, secondValue);
			}
			[HideFromJava]
			public object apply(object context)
			{
				// The captured values go first and the Context comes last, matching the parameter
				// order of afui.
				return owner.afui(timeout, firstValue, secondValue, (global::com.azure.core.util.Context)context);
			}
		}
		[SpecialName]
		private sealed class kcq : global::java.util.function.Function
		{
			/// <summary>
			/// The adapter holds no fields, so one shared instance is enough and brak hands out
			/// that same object on every call.
			/// </summary>
			private static global::com.azure.storage.file.datalake.implementation.PathsImpl.kcq inst = new global::com.azure.storage.file.datalake.implementation.PathsImpl.kcq();
			internal kcq()
			{
			}
			internal static global::java.util.function.Function brak()
			{
				return (global::java.util.function.Function)(object)inst;
			}
			[HideFromJava]
			public object apply(object response)
			{
				return PathsImpl.afuj((global::com.azure.core.http.rest.ResponseBase)response);
			}
		}
		[SpecialName]
		private sealed class kcr : global::java.util.function.Function
		{
			/// <summary>
			/// Stateless like kcq. Every call to bral returns this single instance instead of
			/// allocating a new one.
			/// </summary>
			private static global::com.azure.storage.file.datalake.implementation.PathsImpl.kcr inst = new global::com.azure.storage.file.datalake.implementation.PathsImpl.kcr();
			internal kcr()
			{
			}
			internal static global::java.util.function.Function bral()
			{
				return (global::java.util.function.Function)(object)inst;
			}
			[HideFromJava]
			public object apply(object response)
			{
				return PathsImpl.afuk((global::com.azure.core.http.rest.ResponseBase)response);
			}
		}
		[SpecialName]
		private sealed class kcs : global::java.util.function.Function
		{
			private readonly global::com.azure.storage.file.datalake.implementation.PathsImpl owner;
			private readonly global::java.lang.Integer timeout;
			private readonly string firstValue;
			private readonly string secondValue;
			internal kcs(global::com.azure.storage.file.datalake.implementation.PathsImpl owner, global::java.lang.Integer timeout, string firstValue, string secondValue)
			{
				this.owner = owner;
				this.timeout = timeout;
				this.firstValue = firstValue;
				this.secondValue = secondValue;
			}
			/// <summary>
			/// Creates a new adapter per call. It has the same shape as kcp but forwards to aful
			/// instead of afui.
			/// </summary>
			internal static global::java.util.function.Function braq(global::com.azure.storage.file.datalake.implementation.PathsImpl owner, global::java.lang.Integer timeout, string firstValue, string secondValue)
			{
				return (global::java.util.function.Function)(object)new global::com.azure.storage.file.datalake.implementation.PathsImpl.kcs(owner, timeout, firstValue, secondValue);
			}
			[HideFromJava]
			public object apply(object context)
			{
				return owner.aful(timeout, firstValue, secondValue, (global::com.azure.core.util.Context)context);
			}
		}
	}
}
