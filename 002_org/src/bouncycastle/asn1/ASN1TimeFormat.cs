using System;

namespace org.bouncycastle.asn1
{
	
	[global::IKVM.Attributes.SourceFile("org/bouncycastle/asn1/ASN1TimeFormat.java")]
	internal class ASN1TimeFormat : global::java.lang.Object
	{
		/// <summary>
		/// Digit test on the signed byte value; bytes 128..255 become negative and so never count
		/// as digits.
		/// </summary>
		private static bool isDigit(byte b)
		{
			int value = (sbyte)b;
			if (value < 48 || value > 57)
			{
				return false;
			}
			return true;
		}
		
		/// <summary>
		/// Callers must have checked both bytes are digits first; "07" gives 7, and no bounds check
		/// is made here.
		/// </summary>
		private static int twoDigit(byte[] barr, int i)
		{
			return (((sbyte)barr[i] - 48) * 10) + (sbyte)barr[i + 1] - 48;
		}
		
		private static  bool isZoneOffsetHH(byte[] barr, int i)
		{
			// The offset must end the input exactly, so trailing bytes after "+HH" fail.
			if (i + 3 == barr.Length)
			{
				if (barr[i] != 43 && barr[i] != 45)
				{
					return false;
				}
				if (!twoDigitsAt(barr, i + 1))
				{
					return false;
				}
				// Zone hours run 00..14; minutes of the offset are checked only in the HHMM form.
				if (twoDigit(barr, i + 1) > 14)
				{
					return false;
				}
				
				return true;
			}
			return false;
		}
		
		private static  bool isZoneOffsetHHMM(byte[] barr, int i)
		{
			if (i + 5 == barr.Length)
			{
				if (barr[i] != 43 && barr[i] != 45)
				{
					return false;
				}
				if (!isDigits(barr, i + 1, 4))
				{
					return false;
				}
				if (twoDigit(barr, i + 1) > 14 || twoDigit(barr, i + 3) > 59)
				{
					return false;
				}
				
				return true;
			}
			return false;
		}
		
		private static  bool twoDigitsAt(byte[] barr, int i)
		{
			if (i + 2 <= barr.Length && isDigit(barr[i]) && isDigit(barr[i + 1]))
			{
				return true;
			}
			return false;
		}
		
		/// <summary>
		/// Expects six digits already verified; day is only limited to 01..31, with no per-month
		/// check.
		/// </summary>
		private static  bool validMonthDayHour(byte[] barr, int i)
		{
			int month = twoDigit(barr, i);
			int day = twoDigit(barr, i + 2);
			int hour = twoDigit(barr, i + 4);
			if (month < 1 || month > 12)
			{
				return false;
			}
			if (day < 1 || day > 31)
			{
				return false;
			}
			if (hour > 23)
			{
				return false;
			}
			return true;
		}
		
		private static  bool validSeconds(byte[] barr, int i)
		{
			if (!twoDigitsAt(barr, i) || twoDigit(barr, i) > 59)
			{
				return false;
			}
			return true;
		}
		
		
		private  ASN1TimeFormat()
		{
		}
		
		private static  bool isDigits(byte[] barr, int i1, int i2)
		{
			if (i1 + i2 > barr.Length)
			{
				return false;
			}
			for (int offset = 0; offset < i2; offset++)
			{
				if (!isDigit(barr[i1 + offset]))
				{
					return false;
				}
			}
			return true;
		}
		
		/// <summary>
		/// Accepted lengths: 11 is YYMMDDhhmmZ, 13 adds seconds, 15 and 17 replace Z with a +hhmm
		/// or -hhmm offset.
		/// </summary>
		internal static  bool isValidUTCTime(byte[] barr)
		{
			int length = barr.Length;
			switch (length)
			{
				
				case 11: 
					if (!isDigits(barr, 0, 10))
					{
						return false;
					}
					if (!validMonthDayHour(barr, 2))
					{
						return false;
					}
					if (twoDigit(barr, 8) > 59)
					{
						return false;
					}
					return barr[10] == 90;
				
				case 13: 
					if (!isDigits(barr, 0, 10))
					{
						return false;
					}
					if (!validMonthDayHour(barr, 2))
					{
						return false;
					}
					if (twoDigit(barr, 8) > 59)
					{
						return false;
					}
					if (!validSeconds(barr, 10))
					{
						return false;
					}
					return barr[12] == 90;
				
				case 15: 
					if (!isDigits(barr, 0, 10))
					{
						return false;
					}
					if (!validMonthDayHour(barr, 2))
					{
						return false;
					}
					if (twoDigit(barr, 8) > 59)
					{
						return false;
					}
					return isZoneOffsetHHMM(barr, 10);
				
				case 17: 
					if (!isDigits(barr, 0, 10))
					{
						return false;
					}
					if (!validMonthDayHour(barr, 2))
					{
						return false;
					}
					if (twoDigit(barr, 8) > 59)
					{
						return false;
					}
					if (!validSeconds(barr, 10))
					{
						return false;
					}
					return isZoneOffsetHHMM(barr, 12);
				
				default: 
					
					return false;
				
			}
		}
		
		/// <summary>
		/// Exactly twelve digits, YYMMDDhhmmss, with no zone marker at all.
		/// </summary>
		internal static  bool isZoneLessUTCTime(byte[] barr)
		{
			if (barr.Length != 12)
			{
				return false;
			}
			if (!isDigits(barr, 0, 10))
			{
				return false;
			}
			if (!validMonthDayHour(barr, 2))
			{
				return false;
			}
			if (twoDigit(barr, 8) > 59)
			{
				return false;
			}
			if (!validSeconds(barr, 10))
			{
				return false;
			}
			return true;
		}
		
		internal static  bool isValidGeneralizedTime(byte[] barr)
		{
			int length = barr.Length;
			if (length < 10)
			{
				return false;
			}
			// The first ten bytes are YYYYMMDDhh, so month, day and hour start at offset 4.
			if (!isDigits(barr, 0, 10))
			{
				return false;
			}
			if (!validMonthDayHour(barr, 4))
			{
				return false;
			}
			int pos = 10;
			// Seconds are only looked for after minutes, so "2024010112" and "202401011230" are
			// both accepted.
			if (twoDigitsAt(barr, pos))
			{
				if (twoDigit(barr, pos) > 59)
				{
					return false;
				}
				pos += 2;
				if (twoDigitsAt(barr, pos))
				{
					if (twoDigit(barr, pos) > 59)
					{
						return false;
					}
					pos += 2;
				}
			}
			if (pos < length)
			{
				// A fraction may follow hour, minutes or seconds, introduced by '.' or ','; at
				// least one digit must follow it.
				if (barr[pos] == 46 || barr[pos] == 44)
				{
					int start = ++pos;
					while (pos < length && isDigit(barr[pos]))
					{
						pos++;
					}
					if (pos == start)
					{
						return false;
					}
				}
			}
			if (pos == length)
			{
				return true;
			}
			// A 'Z' must be the last byte.
			if (barr[pos] == 90)
			{
				return ++pos == length;
			}
			// Otherwise only +hhmm, -hhmm, +hh or -hh may end the input.
			return isZoneOffsetHHMM(barr, pos) || isZoneOffsetHH(barr, pos);
		}
	}
}
