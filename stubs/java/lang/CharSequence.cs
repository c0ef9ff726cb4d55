// Stand-in for java.lang.CharSequence: IKVM's ghost interface, a value wrapping the text it stands for (a System.String here).
namespace java.lang
{
	public struct CharSequence
	{
		private readonly object value;

		private CharSequence(object value)
		{
			this.value = value;
		}

		public static explicit operator CharSequence(string s)
		{
			return new CharSequence(s);
		}

		public override string ToString()
		{
			return value?.ToString();
		}
	}
}
