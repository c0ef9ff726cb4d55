namespace ch.talrinex.core.storegate.io.swagger.client
{
	/// <summary>
	/// The default storegate client.
	/// </summary>
	public class Configuration : global::ch.talrinex.core.swagger.client.ConfigurationBase<ApiClient>
	{
	}
}
