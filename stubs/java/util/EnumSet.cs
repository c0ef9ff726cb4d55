// Stand-in for java.util.EnumSet: a set of one enum's constants, iterated in ordinal order.
namespace java.util
{
	public class EnumSet : HashSet
	{
		private EnumSet()
		{
		}

		/// <summary>
		/// elementType is ignored here; Java uses it to reject constants of other enums.
		/// </summary>
		public static EnumSet noneOf(global::java.lang.Class elementType)
		{
			return new EnumSet();
		}

		public static EnumSet of(global::java.lang.Enum e, params global::java.lang.Enum[] rest)
		{
			EnumSet set = new EnumSet();
			set.add(e);
			foreach (global::java.lang.Enum r in rest)
			{
				set.add(r);
			}
			return set;
		}

		public override bool add(object e)
		{
			bool added = base.add((global::java.lang.Enum)e);
			items.Sort((a, b) => ((global::java.lang.Enum)a).ordinal().CompareTo(((global::java.lang.Enum)b).ordinal()));
			return added;
		}
	}
}
