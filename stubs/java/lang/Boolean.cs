// Stand-in for java.lang.Boolean: a boxed boolean.
namespace java.lang
{
	public sealed class Boolean : Object
	{
		public static readonly Boolean TRUE = new Boolean(true);

		public static readonly Boolean FALSE = new Boolean(false);

		private readonly bool value;

		public Boolean(bool value)
		{
			this.value = value;
		}

		public static Boolean valueOf(bool b)
		{
			return b ? TRUE : FALSE;
		}

		public bool booleanValue() => value;

		public override bool equals(object obj) => obj is Boolean b && b.value == value;

		public override int hashCode() => value ? 1231 : 1237;

		public override string toString() => value ? "true" : "false";

		// Java's parseBoolean: true only for "true" in any case; null and any other text give false.
		public static bool parseBoolean(string s)
		{
			return s != null && string.Equals(s, "true", global::System.StringComparison.OrdinalIgnoreCase);
		}
	}
}
