// Stand-in for java.util.concurrent.ConcurrentMap: a map with atomic compound updates.
namespace java.util.concurrent
{
	public interface ConcurrentMap : global::java.util.Map
	{
		object putIfAbsent(object key, object value);

		object computeIfAbsent(object key, global::java.util.function.Function mappingFunction);
	}
}
