// Stand-in for the Dropbox SDK's GetTranscriptAsyncError (why a transcript job failed): no caller names a field of it, so it holds none, its JSON is an empty object and any two are equal.
namespace com.dropbox.core.v2.riviera
{
	public class GetTranscriptAsyncError : global::java.lang.Object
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
