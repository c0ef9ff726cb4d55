// Stand-in for the nested marker annotation types of jnr-ffi's ToNativeConverter.
namespace jnr.ffi.mapper
{
	public partial interface ToNativeConverter
	{
		public interface NoContext : global::java.lang.annotation.Annotation
		{
		}

		public interface Cacheable : global::java.lang.annotation.Annotation
		{
		}
	}
}
