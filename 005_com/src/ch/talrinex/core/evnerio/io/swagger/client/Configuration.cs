namespace ch.talrinex.core.evnerio.io.swagger.client
{
	/// <summary>
	/// The default evnerio client.
	/// </summary>
	public class Configuration : global::ch.talrinex.core.swagger.client.ConfigurationBase<ApiClient>
	{
	}
}
