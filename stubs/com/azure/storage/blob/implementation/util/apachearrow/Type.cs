// Stand-in for Arrow's flatbuf Type (Schema.fbs): the numbers of the type union's members.
namespace com.azure.storage.blob.implementation.util.apachearrow
{
	public static class Type
	{
		private static readonly string[] names = { "NONE", "Null", "Int", "FloatingPoint", "Binary", "Utf8", "Bool", "Decimal", "Date", "Time", "Timestamp", "Interval", "List", "Struct_", "Union", "FixedSizeBinary", "FixedSizeList", "Map", "Duration", "LargeBinary", "LargeUtf8", "LargeList", "RunEndEncoded", "BinaryView", "Utf8View", "ListView", "LargeListView" };

		public static string name(int e)
		{
			return names[e];
		}
	}
}
