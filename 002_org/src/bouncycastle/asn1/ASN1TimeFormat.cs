/*
 * Checks whether a byte array holds a well-formed ASN.1 UTCTime or GeneralizedTime string and
 * returns a yes/no answer without building a date. The three internal entry points each check the
 * layout by length or position, then call the same small private helpers for digit runs,
 * month/day/hour ranges, seconds and numeric zone offsets. Bytes are compared against ASCII codes:
 * 48–57 are digits, 43 and 45 are '+' and '-', 90 is 'Z', and 46 and 44 are '.' and ','.
 */
using System;

namespace org.bouncycastle.asn1
{
	
	[global::IKVM.Attributes.SourceFile("org/bouncycastle/asn1/ASN1TimeFormat.java")]
	internal class ASN1TimeFormat : global::java.lang.Object
	{
		private static bool isDigit(byte b)
		{
			// The sbyte cast makes bytes of 128 or more negative, so they also fail the range
			// test.
			int value = (sbyte)b;
			if (value < 48 || value > 57)
			{
				return false;
			}
			return true;
		}
		
		/// <summary>
		/// Does no checking of its own, so callers must first confirm two digits at pos. For "59":
		/// (53-48)*10 + (57-48) = 59.
		/// </summary>
		private static int twoDigit(byte[] time, int pos)
		{
			return (((sbyte)time[pos] - 48) * 10) + (sbyte)time[pos + 1] - 48;
		}
		
		private static  bool isZoneOffsetHH(byte[] time, int pos)
		{
			// The offset must end the input exactly: a sign plus two hour digits, with the hour at
			// most 14.
			if (pos + 3 == time.Length)
			{
				if (time[pos] != 43 && time[pos] != 45)
				{
					return false;
				}
				if (!twoDigitsAt(time, pos + 1))
				{
					return false;
				}
				if (twoDigit(time, pos + 1) > 14)
				{
					return false;
				}
				
				return true;
			}
			return false;
		}
		
		private static  bool isZoneOffsetHHMM(byte[] time, int pos)
		{
			// The offset must be exactly sign plus four digits up to the end, with hours at most
			// 14 and minutes at most 59.
			if (pos + 5 == time.Length)
			{
				if (time[pos] != 43 && time[pos] != 45)
				{
					return false;
				}
				if (!isDigits(time, pos + 1, 4))
				{
					return false;
				}
				if (twoDigit(time, pos + 1) > 14 || twoDigit(time, pos + 3) > 59)
				{
					return false;
				}
				
				return true;
			}
			return false;
		}
		
		private static  bool twoDigitsAt(byte[] time, int pos)
		{
			if (pos + 2 <= time.Length && isDigit(time[pos]) && isDigit(time[pos + 1]))
			{
				return true;
			}
			return false;
		}
		
		/// <summary>
		/// Expects six digits already checked at pos. Day is only tested against 1–31, whatever the
		/// month.
		/// </summary>
		private static  bool validMonthDayHour(byte[] time, int pos)
		{
			int month = twoDigit(time, pos);
			int day = twoDigit(time, pos + 2);
			int hour = twoDigit(time, pos + 4);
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
		
		private static  bool validSeconds(byte[] time, int pos)
		{
			if (!twoDigitsAt(time, pos) || twoDigit(time, pos) > 59)
			{
				return false;
			}
			return true;
		}
		
		
		private  ASN1TimeFormat()
		{
		}
		
		private static  bool isDigits(byte[] time, int start, int count)
		{
			if (start + count > time.Length)
			{
				return false;
			}
			for (int offset = 0; offset < count; offset++)
			{
				if (!isDigit(time[start + offset]))
				{
					return false;
				}
			}
			return true;
		}
		
		internal static  bool isValidUTCTime(byte[] time)
		{
			int length = time.Length;
			// Each length picks one layout: 11 is YYMMDDHHMMZ, 13 adds seconds, 15 and 17 replace
			// Z with +hhmm or -hhmm. For "2401311230Z": month 01, day 31, hour 12, minute 30, then
			// Z, so it is valid.
			switch (length)
			{
				
				case 11: 
					if (!isDigits(time, 0, 10))
					{
						return false;
					}
					if (!validMonthDayHour(time, 2))
					{
						return false;
					}
					if (twoDigit(time, 8) > 59)
					{
						return false;
					}
					return time[10] == 90;
				
				case 13: 
					if (!isDigits(time, 0, 10))
					{
						return false;
					}
					if (!validMonthDayHour(time, 2))
					{
						return false;
					}
					if (twoDigit(time, 8) > 59)
					{
						return false;
					}
					if (!validSeconds(time, 10))
					{
						return false;
					}
					return time[12] == 90;
				
				case 15: 
					if (!isDigits(time, 0, 10))
					{
						return false;
					}
					if (!validMonthDayHour(time, 2))
					{
						return false;
					}
					if (twoDigit(time, 8) > 59)
					{
						return false;
					}
					return isZoneOffsetHHMM(time, 10);
				
				case 17: 
					if (!isDigits(time, 0, 10))
					{
						return false;
					}
					if (!validMonthDayHour(time, 2))
					{
						return false;
					}
					if (twoDigit(time, 8) > 59)
					{
						return false;
					}
					if (!validSeconds(time, 10))
					{
						return false;
					}
					return isZoneOffsetHHMM(time, 12);
				
				default: 
					
					return false;
				
			}
		}
		
		internal static  bool isZoneLessUTCTime(byte[] time)
		{
			// Accepts only YYMMDDHHMMSS with no zone.
			if (time.Length != 12)
			{
				return false;
			}
			if (!isDigits(time, 0, 10))
			{
				return false;
			}
			if (!validMonthDayHour(time, 2))
			{
				return false;
			}
			if (twoDigit(time, 8) > 59)
			{
				return false;
			}
			if (!validSeconds(time, 10))
			{
				return false;
			}
			return true;
		}
		
		internal static  bool isValidGeneralizedTime(byte[] time)
		{
			int length = time.Length;
			if (length < 10)
			{
				return false;
			}
			if (!isDigits(time, 0, 10))
			{
				return false;
			}
			// The year takes four digits here, so month, day and hour start at index 4.
			if (!validMonthDayHour(time, 4))
			{
				return false;
			}
			int pos = 10;
			// Minutes, then seconds, are optional; seconds are looked for only after minutes.
			if (twoDigitsAt(time, pos))
			{
				if (twoDigit(time, pos) > 59)
				{
					return false;
				}
				pos += 2;
				if (twoDigitsAt(time, pos))
				{
					if (twoDigit(time, pos) > 59)
					{
						return false;
					}
					pos += 2;
				}
			}
			if (pos < length)
			{
				// A fraction after '.' or ',' needs at least one digit.
				if (time[pos] == 46 || time[pos] == 44)
				{
					int start = ++pos;
					while (pos < length && isDigit(time[pos]))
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
			if (time[pos] == 90)
			{
				return ++pos == length;
			}
			// After any fraction, the input may end, end with one Z, or end with a numeric offset.
			return isZoneOffsetHHMM(time, pos) || isZoneOffsetHH(time, pos);
		}
	}
}
