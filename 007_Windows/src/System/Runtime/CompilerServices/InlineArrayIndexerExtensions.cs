/*
 * Declares internal copies of attribute types that the C# compiler recognises in
 * System.Runtime.CompilerServices, so the assembly can carry them itself. IsUnmanagedAttribute is
 * empty. The partial classes each limit where they can be applied and allow only one use per
 * target, not inherited. Each of their constructors only stores its argument, or a built default,
 * into a member of the same partial class.
 */
using System;
using System.Runtime.CompilerServices;

namespace System.Runtime.CompilerServices
{
	internal sealed class IsUnmanagedAttribute : Attribute { }

	[AttributeUsage(
		AttributeTargets.Class | AttributeTargets.Event | AttributeTargets.Field | AttributeTargets.Parameter | AttributeTargets.Property | AttributeTargets.ReturnValue | AttributeTargets.GenericParameter,
		AllowMultiple = false, Inherited = false)]
	internal sealed partial class NullableAttribute : Attribute
	{
		/// <summary>
		/// A single byte is wrapped in a one-element array, so both constructors leave
		/// NullableFlags in array form.
		/// </summary>
		public NullableAttribute(byte a) => this.NullableFlags = new byte[1] { a };
		public NullableAttribute(byte[] a) => this.NullableFlags = a;
	}

	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Delegate | AttributeTargets.Interface |
		AttributeTargets.Method | AttributeTargets.Struct, AllowMultiple = false, Inherited = false)]
	internal sealed partial class NullableContextAttribute : Attribute
	{
		public NullableContextAttribute(byte a) => this.Flag = a;
	}

	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Event |
		AttributeTargets.Field | AttributeTargets.GenericParameter | AttributeTargets.Parameter | AttributeTargets.Property | AttributeTargets.ReturnValue,
		AllowMultiple = false, Inherited = false)]
	internal sealed partial class NativeIntegerAttribute : Attribute
	{
		/// <summary>
		/// The parameterless form is equivalent to passing a one-element array holding true.
		/// </summary>
		public NativeIntegerAttribute() => this.TransformFlags = new bool[1] { true };
		public NativeIntegerAttribute(bool[] a) => this.TransformFlags = a;
	}

	[AttributeUsage(AttributeTargets.Module, AllowMultiple = false, Inherited = false)]
	internal sealed partial class RefSafetyRulesAttribute : Attribute
	{
		public RefSafetyRulesAttribute(int a) => this.Version = a;
	}
}
