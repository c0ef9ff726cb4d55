/*
 * Extends InAccessibleMemoryIO with a memory type whose reported size is always zero.
 */
namespace jnr.ffi.provider.jffi
{
    using System.Runtime.CompilerServices;

    using global::com.kenai.jffi;

    using global::jnr.ffi;
    using global::jnr.ffi.annotations;
    using global::jnr.ffi.mapper;
    using global::jnr.ffi.provider;

    [global::IKVM.Attributes.NonNestedInnerClass("com.kenai.jffi.Closure$Handle")]
    internal class NativeClosurePointer : InAccessibleMemoryIO
    {
        /// <summary>
        /// Overrides the inherited size, so callers see an extent of zero bytes.
        /// </summary>
        public override long size()
        {
            return 0L;
        }
    }
}
