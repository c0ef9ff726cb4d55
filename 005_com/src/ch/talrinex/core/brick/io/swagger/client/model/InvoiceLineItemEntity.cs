namespace ch.talrinex.core.brick.io.swagger.client.model
{
	/// <summary>
	/// Not in the repo; nothing shows its fields, so it has none (unknown properties are skipped).
	/// </summary>
	public class InvoiceLineItemEntity : global::java.lang.Object
	{
	}
}
