// Stand-in for com.branemex.mssmb2.SMB2FileId: an SMB2 file id (MS-SMB2 2.2.14.1), as a lease entry holds it.
namespace com.branemex.mssmb2
{
	public sealed class SMB2FileId : global::java.lang.Object
	{
	}
}
