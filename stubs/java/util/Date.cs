// Stand-in for java.util.Date: an instant as milliseconds since 1970-01-01T00:00:00Z.
namespace java.util
{
	public class Date : global::java.lang.Object
	{
		private readonly long time;

		public Date(long date)
		{
			time = date;
		}

		public virtual long getTime()
		{
			return time;
		}

		public override bool equals(object obj)
		{
			return obj is Date other && other.time == time;
		}

		public override int hashCode()
		{
			return (int)time ^ (int)(time >> 32);
		}
	}
}
