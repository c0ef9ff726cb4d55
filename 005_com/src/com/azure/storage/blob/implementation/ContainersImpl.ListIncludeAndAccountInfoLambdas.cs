/*
 * Wraps small operations as Java Function objects so they can be passed wherever a
 * java.util.function.Function is expected. Three wrappers hold no state and are shared singletons;
 * each casts its argument to ListBlobsIncludeItem or ResponseBase and forwards it to a static
 * ContainersImpl method. Two others capture a ContainersImpl, a container name, a timeout and a
 * request id when created. Their apply forwards those values, plus the incoming Context, to an
 * instance method. Every compose and andThen hands off to a static helper on the Function
 * interface, passing the wrapper itself as the first argument.
 */
using System.Runtime.CompilerServices;
using com.azure.core.http.rest;
using com.azure.core.util;
using com.azure.storage.blob.models;
using IKVM.Attributes;

namespace com.azure.storage.blob.implementation
{
	public sealed partial class ContainersImpl : java.lang.Object
	{
		[SpecialName]
		private sealed partial class jep : java.util.function.Function
		{
			[SpecialName]
			public java.util.function.Function andThen(java.util.function.Function a)
			{
				// Casts this to Function so the interface's static helper receives it as the first
				// function of the chain and a as the second.
				return java.util.function.Function.__n371e0bbe69d3da72c8a9571a((java.util.function.Function)this, a);
			}
		}

		[SpecialName]
		private sealed class jeq : java.util.function.Function
		{
			/// <summary>
			/// Created once when the type initializes; bpcy returns this same instance on every
			/// call, which works because apply uses no per-call state.
			/// </summary>
			private static ContainersImpl.jeq inst = new ContainersImpl.jeq();

			internal static java.util.function.Function bpcy()
			{
				return (java.util.function.Function)(object)inst;
			}

			internal jeq()
			{
			}

			[HideFromJava]
			public object apply(object a)
			{
				// A wrong argument type makes the cast throw InvalidCastException, while a null
				// argument passes the cast and reaches aefe as null.
				return ContainersImpl.aefe((ListBlobsIncludeItem)a);
			}

			[SpecialName]
			public java.util.function.Function compose(java.util.function.Function a)
			{
				// Delegates to the interface's static composition helper, with this as the first
				// argument and a as the second.
				return java.util.function.Function.__n67dba47f1395bfb0dcac5b18((java.util.function.Function)this, a);
			}

			[SpecialName]
			public java.util.function.Function andThen(java.util.function.Function a)
			{
				return java.util.function.Function.__n371e0bbe69d3da72c8a9571a((java.util.function.Function)this, a);
			}
		}

		[SpecialName]
		private sealed class jer : java.util.function.Function
		{
			/// <summary>
			/// These fields are readonly and set only by the constructor, so every apply on one
			/// instance sends the same four values.
			/// </summary>
			private readonly java.lang.Integer timeout;

			private readonly string requestId;

			private readonly string containerName;

			private readonly ContainersImpl container;

			internal jer(ContainersImpl container, string containerName, java.lang.Integer timeout, string requestId)
			{
				this.container = container;
				this.containerName = containerName;
				this.timeout = timeout;
				this.requestId = requestId;
			}

			internal static java.util.function.Function bpdd(ContainersImpl container, string containerName, java.lang.Integer timeout, string requestId)
			{
				// Unlike the singletons, each call builds a new instance, because the captured
				// container, name, timeout and request id can differ between calls.
				return (java.util.function.Function)(object)new ContainersImpl.jer(container, containerName, timeout, requestId);
			}

			[HideFromJava]
			public object apply(object a)
			{
				// Only the Context comes from the argument; the container name, timeout and
				// request id come from the captured fields. A non-Context argument makes the cast
				// throw.
				return container.aeff(containerName, timeout, requestId, (Context)a);
			}

			[SpecialName]
			public java.util.function.Function compose(java.util.function.Function a)
			{
				return java.util.function.Function.__n67dba47f1395bfb0dcac5b18((java.util.function.Function)this, a);
			}

			[SpecialName]
			public java.util.function.Function andThen(java.util.function.Function a)
			{
				return java.util.function.Function.__n371e0bbe69d3da72c8a9571a((java.util.function.Function)this, a);
			}
		}

		[SpecialName]
		private sealed class jes : java.util.function.Function
		{
			private static ContainersImpl.jes inst = new ContainersImpl.jes();

			internal static java.util.function.Function bpde()
			{
				return (java.util.function.Function)(object)inst;
			}

			internal jes()
			{
			}

			[HideFromJava]
			public object apply(object a)
			{
				// Same cast rules as the ListBlobsIncludeItem wrapper: another type throws, and
				// null is forwarded to aefg unchanged.
				return ContainersImpl.aefg((ResponseBase)a);
			}

			[SpecialName]
			public java.util.function.Function compose(java.util.function.Function a)
			{
				return java.util.function.Function.__n67dba47f1395bfb0dcac5b18((java.util.function.Function)this, a);
			}

			[SpecialName]
			public java.util.function.Function andThen(java.util.function.Function a)
			{
				return java.util.function.Function.__n371e0bbe69d3da72c8a9571a((java.util.function.Function)this, a);
			}
		}

		[SpecialName]
		private sealed class jet : java.util.function.Function
		{
			private static ContainersImpl.jet inst = new ContainersImpl.jet();

			internal static java.util.function.Function bpdf()
			{
				return (java.util.function.Function)(object)inst;
			}

			internal jet()
			{
			}

			[HideFromJava]
			public object apply(object a)
			{
				// Same shape as the aefg wrapper, except that the ResponseBase is handed to aefh.
				return ContainersImpl.aefh((ResponseBase)a);
			}

			[SpecialName]
			public java.util.function.Function compose(java.util.function.Function a)
			{
				return java.util.function.Function.__n67dba47f1395bfb0dcac5b18((java.util.function.Function)this, a);
			}

			[SpecialName]
			public java.util.function.Function andThen(java.util.function.Function a)
			{
				return java.util.function.Function.__n371e0bbe69d3da72c8a9571a((java.util.function.Function)this, a);
			}
		}

		[SpecialName]
		private sealed class jeu : java.util.function.Function
		{
			private readonly java.lang.Integer timeout;

			private readonly string requestId;

			private readonly string containerName;

			private readonly ContainersImpl container;

			/// <summary>
			/// Captures the same four values as jer; the two types differ only in the instance
			/// method that apply calls.
			/// </summary>
			internal jeu(ContainersImpl container, string containerName, java.lang.Integer timeout, string requestId)
			{
				this.container = container;
				this.containerName = containerName;
				this.timeout = timeout;
				this.requestId = requestId;
			}

			internal static java.util.function.Function bpdk(ContainersImpl container, string containerName, java.lang.Integer timeout, string requestId)
			{
				return (java.util.function.Function)(object)new ContainersImpl.jeu(container, containerName, timeout, requestId);
			}

			[HideFromJava]
			public object apply(object a)
			{
				// Combines the captured values with the Context argument and calls aefi instead of
				// aeff.
				return container.aefi(containerName, timeout, requestId, (Context)a);
			}

			[SpecialName]
			public java.util.function.Function compose(java.util.function.Function a)
			{
				return java.util.function.Function.__n67dba47f1395bfb0dcac5b18((java.util.function.Function)this, a);
			}

			[SpecialName]
			public java.util.function.Function andThen(java.util.function.Function a)
			{
				return java.util.function.Function.__n371e0bbe69d3da72c8a9571a((java.util.function.Function)this, a);
			}
		}
	}
}
