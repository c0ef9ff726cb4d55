namespace ch.talrinex.core.swagger.client.auth
{
	/// <summary>
	/// A way of proving who calls, added to a request's query or headers under the name the
	/// calls give.
	/// </summary>
	public interface Authentication
	{
		void applyToParams(global::java.util.List queryParams, global::java.util.Map headerParams);
	}
}
