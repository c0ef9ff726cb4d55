// Stand-in for jffi's Closure: a native callback; its Handle is the native side a closure pointer wraps.
namespace com.kenai.jffi
{
	public interface Closure
	{
		public interface Handle
		{
		}
	}
}
