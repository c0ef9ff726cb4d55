// Stand-in for jnr-ffi's FromNativeContext: what a converter is told about the value it converts.
namespace jnr.ffi.mapper
{
	public interface FromNativeContext
	{
	}
}
