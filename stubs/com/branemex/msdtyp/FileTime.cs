// Stand-in for com.branemex.msdtyp.FileTime: a Windows FILETIME, 100-nanosecond intervals since 1601-01-01 UTC (MS-DTYP 2.3.3).
namespace com.branemex.msdtyp
{
	public sealed class FileTime : global::java.lang.Object
	{
		// 100-ns intervals from 1601-01-01 to 1970-01-01.
		private const long EpochDiff = 116444736000000000L;

		private readonly long windowsTimeStamp;

		public FileTime(long windowsTimeStamp)
		{
			this.windowsTimeStamp = windowsTimeStamp;
		}

		// Floor division, so times before 1970 round down.
		public long toEpochMillis() => global::System.Math.DivRem(windowsTimeStamp - EpochDiff, 10000L, out long rem) - (rem < 0 ? 1 : 0);
	}
}
