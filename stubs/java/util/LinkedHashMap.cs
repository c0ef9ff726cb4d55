// Stand-in for java.util.LinkedHashMap: a hash map iterated in insertion order (the stand-in HashMap already keeps it).
namespace java.util
{
	public class LinkedHashMap : HashMap
	{
	}
}
