// Stand-in for java.util.Set: a collection without duplicates.
namespace java.util
{
	public interface Set : Collection
	{
	}
}
