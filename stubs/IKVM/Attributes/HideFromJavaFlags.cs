// Stand-in for IKVM's HideFromJavaFlags: which Java views a member is hidden from.
namespace IKVM.Attributes
{
	[global::System.Flags]
	public enum HideFromJavaFlags
	{
		None = 0,
		Code = 1,
		Reflection = 2,
		StackWalk = 4,
		StackTrace = 8,
		All = Code | Reflection | StackWalk | StackTrace
	}
}
