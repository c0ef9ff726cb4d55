namespace ch.talrinex.core.swagger.client
{
	/// <summary>
	/// One query parameter: a name and its text value.
	/// </summary>
	public class Pair : global::java.lang.Object
	{
		private readonly string name;

		private readonly string value;

		public Pair(string name, string value)
		{
			this.name = name;
			this.value = value;
		}

		public virtual string getName() => name;

		public virtual string getValue() => value;
	}
}
