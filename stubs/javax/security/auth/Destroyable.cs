// Stand-in for javax.security.auth.Destroyable: an object holding secrets that can be wiped.
namespace javax.security.auth
{
	public interface Destroyable
	{
		void destroy();

		bool isDestroyed();
	}
}
