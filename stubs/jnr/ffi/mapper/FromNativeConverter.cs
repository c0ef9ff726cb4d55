// Stand-in for the nested marker annotation types of jnr-ffi's FromNativeConverter.
namespace jnr.ffi.mapper
{
	public partial interface FromNativeConverter
	{
		public interface NoContext : global::java.lang.annotation.Annotation
		{
		}

		public interface Cacheable : global::java.lang.annotation.Annotation
		{
		}
	}
}
