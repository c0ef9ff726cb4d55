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

		// The constant of the enum class with that name, found among its public static fields.
		public static Enum valueOf(Class enumType, string name)
		{
			if (name == null)
			{
				throw new NullPointerException("Name is null");
			}
			foreach (global::System.Reflection.FieldInfo field in ((global::System.Type)enumType).GetFields(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Static))
			{
				if (field.GetValue(null) is Enum constant && constant.GetType() == (global::System.Type)enumType && constant.name() == name)
				{
					return constant;
				}
			}
			throw new IllegalArgumentException("No enum constant " + enumType.getName() + "." + name);
		}
	}
}
