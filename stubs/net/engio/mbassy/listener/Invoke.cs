// Stand-in for the Java enum net.engio.mbassy.listener.Invoke: read back from an annotation as its constant, or as its .NET __Enum by ordinal.
namespace net.engio.mbassy.listener
{
	public sealed class Invoke : global::java.lang.Enum
	{
		private Invoke(string name, int ordinal)
			: base(name, ordinal)
		{
		}

		public enum __Enum
		{
		}
	}
}
