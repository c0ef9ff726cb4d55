// Stand-in for java.lang.Enum: a Java enum constant with its name and ordinal.
namespace java.lang
{
	public abstract class Enum : Object
	{
		private readonly string enumName;

		private readonly int enumOrdinal;

		protected Enum(string name, int ordinal)
		{
			enumName = name;
			enumOrdinal = ordinal;
		}

		public string name()
		{
			return enumName;
		}

		public int ordinal()
		{
			return enumOrdinal;
		}

		public override string toString()
		{
			return enumName;
		}
	}
}
