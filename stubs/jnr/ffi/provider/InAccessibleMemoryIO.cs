// Stand-in for jnr-ffi's InAccessibleMemoryIO: the memory view of a pointer whose memory cannot be read or written.
namespace jnr.ffi.provider
{
	public abstract class InAccessibleMemoryIO : global::java.lang.Object
	{
		public abstract long size();
	}
}
