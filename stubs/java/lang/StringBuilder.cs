// Stand-in for java.lang.StringBuilder: a mutable string, handing on to System.Text.StringBuilder.
namespace java.lang
{
	public sealed class StringBuilder : Object
	{
		private readonly global::System.Text.StringBuilder sb = new global::System.Text.StringBuilder();

		public StringBuilder()
		{
		}

		public StringBuilder(string str)
		{
			// A null str appends nothing; Java's constructor throws NullPointerException.
			sb.Append(str);
		}

		public StringBuilder append(string str)
		{
			sb.Append(str ?? "null");
			return this;
		}

		public StringBuilder append(object obj)
		{
			sb.Append(obj == null ? "null" : obj is bool b ? (b ? "true" : "false") : obj.ToString());
			return this;
		}

		public StringBuilder append(int i)
		{
			sb.Append(i);
			return this;
		}

		public StringBuilder append(long l)
		{
			sb.Append(l);
			return this;
		}

		// Java's Double.toString form, whatever the culture.
		public StringBuilder append(double d)
		{
			sb.Append(new Double(d).toString());
			return this;
		}

		public StringBuilder append(char c)
		{
			sb.Append(c);
			return this;
		}

		public int length()
		{
			return sb.Length;
		}

		public override string toString()
		{
			return sb.ToString();
		}
	}
}
