// Stand-in for the nested marker annotation types of jnr-ffi's FromNativeType.
namespace jnr.ffi.mapper
{
	public partial interface FromNativeType
	{
		public interface Cacheable : global::java.lang.annotation.Annotation
		{
		}
	}
}
