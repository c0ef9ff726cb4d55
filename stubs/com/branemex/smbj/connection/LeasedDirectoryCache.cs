// Stand-in for com.branemex.smbj.connection.LeasedDirectoryCache: directory listings kept while a lease covers them.
namespace com.branemex.smbj.connection
{
	public class LeasedDirectoryCache : global::java.lang.Object
	{
		private readonly global::System.Collections.Concurrent.ConcurrentDictionary<string, global::java.util.List> listings = new global::System.Collections.Concurrent.ConcurrentDictionary<string, global::java.util.List>();

		public virtual void put(string directory, global::java.util.List entries) => listings[directory] = entries;

		public virtual int size() => listings.Count;

		public virtual void invalidateAll() => listings.Clear();
	}
}
