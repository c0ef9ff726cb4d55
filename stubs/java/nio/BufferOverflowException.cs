// Stand-in for java.nio.BufferOverflowException: a relative put past the buffer's limit.
namespace java.nio
{
	public class BufferOverflowException : global::java.lang.RuntimeException
	{
	}
}
