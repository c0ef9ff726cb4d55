namespace ch.talrinex.core.eue.io.swagger.client
{
	/// <summary>
	/// The default eue client.
	/// </summary>
	public class Configuration : global::ch.talrinex.core.swagger.client.ConfigurationBase<ApiClient>
	{
	}
}
