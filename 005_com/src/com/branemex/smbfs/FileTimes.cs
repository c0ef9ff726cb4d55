/*
 * Converts an SMB file time into a java.nio FileTime through its epoch-millisecond value, so the
 * result carries only millisecond precision.
 */
using System;

namespace com.branemex.smbfs
{
	internal class FileTimes : java.lang.Object
	{
		[global::IKVM.Attributes.LineNumberTable(25)]
		internal static java.nio.file.attribute.FileTime fromSmb(global::com.branemex.msdtyp.FileTime fileTime)
		{
			return java.nio.file.attribute.FileTime.fromMillis(fileTime.toEpochMillis());
		}

		[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 137, 98, 105 })]
		private FileTimes()
		{
		}
	}
}
