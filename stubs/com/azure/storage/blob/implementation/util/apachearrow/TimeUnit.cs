// Stand-in for Arrow's flatbuf TimeUnit (Schema.fbs): the unit numbers of time types.
namespace com.azure.storage.blob.implementation.util.apachearrow
{
	public static class TimeUnit
	{
		private static readonly string[] names = { "SECOND", "MILLISECOND", "MICROSECOND", "NANOSECOND" };

		public static string name(int e)
		{
			return names[e];
		}
	}
}
