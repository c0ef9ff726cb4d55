// Stand-in for java.lang.StringBuffer: a mutable string, handing on to System.Text.StringBuilder.
namespace java.lang
{
	public sealed class StringBuffer : Object
	{
		/// <summary>
		/// Unsynchronized, unlike Java's thread-safe StringBuffer.
		/// </summary>
		private readonly global::System.Text.StringBuilder sb;

		public StringBuffer(int capacity)
		{
			sb = new global::System.Text.StringBuilder(capacity);
		}

		public StringBuffer append(string str)
		{
			sb.Append(str ?? "null");
			return this;
		}

		public StringBuffer append(char c)
		{
			sb.Append(c);
			return this;
		}

		public override string toString()
		{
			return sb.ToString();
		}
	}
}
