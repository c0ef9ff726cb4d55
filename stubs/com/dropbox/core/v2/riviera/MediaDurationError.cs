// Stand-in for the Dropbox SDK's MediaDurationError (the duration limits a media file broke): no caller names a field of it, so it holds none, its JSON is an empty object and any two are equal.
namespace com.dropbox.core.v2.riviera
{
	public class MediaDurationError : global::java.lang.Object
	{
		public override bool equals(object obj)
		{
			return obj != null && obj.GetType() == GetType();
		}

		public override int hashCode()
		{
			return global::java.util.Arrays.hashCode(new object[0]);
		}
	}
}
