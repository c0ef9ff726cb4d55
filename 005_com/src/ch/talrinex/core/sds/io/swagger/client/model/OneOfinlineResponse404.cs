namespace ch.talrinex.core.sds.io.swagger.client.model
{
	/// <summary>
	/// Not in the repo: the one-of type its InlineResponse implements, with no members.
	/// </summary>
	public interface OneOfinlineResponse404
	{
	}
}
