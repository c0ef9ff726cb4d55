namespace ch.talrinex.core.box.io.swagger.client.model
{
	/// <summary>
	/// Not in the repo; nothing shows its fields, so it has none (unknown properties are skipped).
	/// </summary>
	public class FilesfileIdcontentAttributes : global::java.lang.Object
	{
	}
}
