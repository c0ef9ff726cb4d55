// Stand-in for java.nio.BufferUnderflowException: a relative get past the buffer's limit.
namespace java.nio
{
	public class BufferUnderflowException : global::java.lang.RuntimeException
	{
	}
}
