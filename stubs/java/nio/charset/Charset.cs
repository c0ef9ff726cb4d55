// Stand-in for java.nio.charset.Charset: a named character encoding over a .NET Encoding.
namespace java.nio.charset
{
	public class Charset : global::java.lang.Object
	{
		internal readonly global::System.Text.Encoding encoding;

		private readonly string charsetName;

		internal Charset(string name, global::System.Text.Encoding encoding)
		{
			charsetName = name;
			this.encoding = encoding;
		}

		public override string toString()
		{
			return charsetName;
		}
	}
}
