// Stand-in for the nested marker annotation types of jnr-ffi's ToNativeType.
namespace jnr.ffi.mapper
{
	public partial interface ToNativeType
	{
		public interface Cacheable : global::java.lang.annotation.Annotation
		{
		}
	}
}
